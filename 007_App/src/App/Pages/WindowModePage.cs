/*
 * Edits how a connection's window opens: embedded in the main window, in an external window or
 * full screen, with the screen, position, size, multi-monitor and minimize settings that go with
 * it. InitializePageComponent builds the DevExpress layout with English texts,
 * LoadLanguageAndResources refills every list and tooltip with translated text, SetPageFromObject
 * copies a RoyalConnection into the editors and trims the lists by connection type, and
 * UpdateObjectFromPage writes the editors back. Combo indexes are stored directly as mode numbers,
 * so the order of items in each list is part of the saved data.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using UiHelpers;
using App.Web.Pages;
using Resources;
using App.Vnc.Pages;
using ActionGroups;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using gallelia.DradaVik;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using CytaTro.Utils;
using RoyalDocumentLibrary;

namespace App.Pages
{
	/// <summary>
	/// Property page for one connection's window settings, built on PropertyPageBase and using its
	/// AddOverride, SetOverrideEnabled, OnOverrideChanged and RefreshOverrideStates hooks so each
	/// setting group can be switched on or off as one override.
	/// </summary>
	internal class WindowModePage : PropertyPageBase
	{
		/// <summary>
		/// Receives the connection's ExternalScreen in SetPageFromObject, and only when both
		/// ExternalScreenMode and ExternalScreen are non-zero; otherwise it keeps its earlier
		/// value, which is 0 on a new page.
		/// </summary>
		private int configuredScreen;

		/// <summary>
		/// Component container released in Dispose when it is non-null.
		/// </summary>
		private IContainer pageComponents;

		private LayoutControl LayoutControlMain;

		private LayoutControlGroup Root;

		private CheckEdit CheckBoxMinimizeMainWindow;

		/// <summary>
		/// Integer-only spin editor for ExternalWidth; UpdateObjectFromPage reads it only when
		/// ComboBoxSize is at index 1, the custom entry.
		/// </summary>
		private SpinEdit NumericUpDownWidth;

		/// <summary>
		/// Integer-only spin editor for ExternalHeight, read under the same custom-size condition
		/// as the width editor.
		/// </summary>
		private SpinEdit NumericUpDownHeight;

		/// <summary>
		/// Its index is stored as ExternalSizeMode: 0 remember, 1 custom width and height, 2
		/// maximize, 3 preferred size; SetPageFromObject removes index 3 for some connection types.
		/// </summary>
		private ComboBoxEdit ComboBoxSize;

		/// <summary>
		/// Integer-only spin editor for ExternalTop; its cell shows only for an external window
		/// with custom position.
		/// </summary>
		private SpinEdit NumericUpDownTop;

		private SpinEdit NumericUpDownLeft;

		/// <summary>
		/// Its index is stored as ExternalPositionMode: 0 remember position, 1 custom left and top.
		/// </summary>
		private ComboBoxEdit ComboBoxPosition;

		/// <summary>
		/// Index 0 means remember the screen; indexes 1 to 9 are the screen number itself, so index
		/// 3 is saved as ExternalScreenMode 1 with ExternalScreen 3.
		/// </summary>
		private ComboBoxEdit ComboBoxScreen;

		/// <summary>
		/// Its index is stored as DisplayMode: 0 embedded, 1 external window, 2 full screen; the
		/// third entry survives only for RoyalRDSConnection objects.
		/// </summary>
		private ComboBoxEdit ComboBoxWindowMode;

		private LayoutControlItem LayoutControlItemWindowMode;

		/// <summary>
		/// Holds the screen, position, size and minimize rows; UpdateLayoutVisibility shows it only
		/// when a window mode above index 0 is selected.
		/// </summary>
		private LayoutControlGroup LayoutControlGroupExternalWindowSettings;

		private LayoutControlItem LayoutControlItemScreen;

		private LayoutControlItem LayoutControlItemPosition;

		/// <summary>
		/// Left, Top, Width and Height items are toggled through ContentVisible rather than
		/// Visibility, so their cells keep their place in the grid while the editors come and go.
		/// </summary>
		private LayoutControlItem LayoutControlItemLeft;

		private LayoutControlItem LayoutControlItemTop;

		/// <summary>
		/// Fills the 176 pixel gap beside the screen combo, twice the 88 pixel editor column, so
		/// the screen row is as wide as the rows below it.
		/// </summary>
		private EmptySpaceItem emptySpaceItem3;

		private LayoutControlItem LayoutControlItemSize;

		private LayoutControlItem LayoutControlItemHeight;

		private LayoutControlItem LayoutControlItemWidth;

		private LayoutControlItem LayoutControlItemMinimize;

		/// <summary>
		/// Link that opens the Windows display settings through OpenDisplayProperties_Click.
		/// </summary>
		private HyperLinkEdit LinkLabelDisplayProperties;

		private LayoutControlItem LayoutControlItemDisplayProperties;

		/// <summary>
		/// Bound to RoyalRDSConnection.UseMultiMon; SetPageFromObject hides its row for every other
		/// connection type.
		/// </summary>
		private CheckEdit CheckBoxUseMultiMon;

		private LayoutControlItem LayoutControlItemUseMultiMon;

		/// <summary>
		/// Header area at the top of the page showing the 48x48 page image beside a wrapped
		/// description.
		/// </summary>
		private EmptySpaceItem EmptySpaceItemInfo;

		/// <summary>
		/// Builds the controls, then puts the position and size combos on their first entry; when
		/// that changes the index, SelectedIndexChanged runs UpdateLayoutVisibility so the rows
		/// match the selections before any connection is loaded.
		/// </summary>
		public WindowModePage()
		{
			InitializePageComponent();
			ComboBoxPosition.SelectedIndex = 0;
			ComboBoxSize.SelectedIndex = 0;
		}

		/// <summary>
		/// Replaces the English texts with translated ones. Each list is cleared before refilling,
		/// so repeated calls never duplicate entries, and each combo is set back to index 0
		/// afterwards; a call made after SetPageFromObject would therefore drop the loaded
		/// selections and bring back entries that SetPageFromObject removed.
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			// The base call comes first so the shared page texts are translated before this page's
			// own.
			base.LoadLanguageAndResources();
			EmptySpaceItemInfo.Image = ResourceCatalog.PageWindowMode_48x48;
			EmptySpaceItemInfo.Text = Localizer.Translate("Configure the Window Mode for this connection. The available Window Modes and features depend on the connection type. Most connection types support embedded mode and external window mode.");
			LayoutControlItemWindowMode.Text = Localizer.Translate("&Open Connection in").AppendColon();
			// The order of these three entries fixes what each DisplayMode value means; full
			// screen has to stay at index 2 because that is the index SetPageFromObject removes
			// for non-RDS connections.
			ComboBoxWindowMode.Properties.Items.Clear();
			ComboBoxWindowMode.Properties.Items.Add(Localizer.Translate("Main Window (Embedded)"));
			ComboBoxWindowMode.Properties.Items.Add(Localizer.Translate("External Window"));
			ComboBoxWindowMode.Properties.Items.Add(Localizer.Translate("External Window (Full Screen)"));
			ComboBoxWindowMode.SelectedIndex = 0;
			ComboBoxWindowMode.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Window Mode"), Localizer.Translate("Select a Window Mode for this connection and control to embed the connection in the main window (as a tab) or to open the connection in an external window."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Some connections also support full screen mode."));
			CheckBoxUseMultiMon.Text = Localizer.Translate("&Use multiple monitors");
			CheckBoxUseMultiMon.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Use multiple monitors").StripAccelerator(), Localizer.Translate("DradaVik will use all available screens in full screen mode."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("The number of available screens may be limited in the server configuration."));
			LayoutControlGroupExternalWindowSettings.Text = Localizer.Translate("External Window Settings");
			LayoutControlItemScreen.Text = Localizer.Translate("Scr&een").AppendColon();
			// Remember Screen at index 0, then nine numbered entries; the position of each entry
			// is the screen number written to ExternalScreen.
			ComboBoxScreen.Properties.Items.Clear();
			ComboBoxScreen.Properties.Items.Add(Localizer.Translate("Remember Screen"));
			// Each numbered entry joins the screen caption, passed through StripAccelerator, with
			// a separately translated number suffix.
			ComboBoxScreen.Properties.Items.Add(Localizer.Translate("Scr&een").StripAccelerator() + Localizer.Translate(" 1"));
			ComboBoxScreen.Properties.Items.Add(Localizer.Translate("Scr&een").StripAccelerator() + Localizer.Translate(" 2"));
			ComboBoxScreen.Properties.Items.Add(Localizer.Translate("Scr&een").StripAccelerator() + Localizer.Translate(" 3"));
			ComboBoxScreen.Properties.Items.Add(Localizer.Translate("Scr&een").StripAccelerator() + Localizer.Translate(" 4"));
			ComboBoxScreen.Properties.Items.Add(Localizer.Translate("Scr&een").StripAccelerator() + Localizer.Translate(" 5"));
			ComboBoxScreen.Properties.Items.Add(Localizer.Translate("Scr&een").StripAccelerator() + Localizer.Translate(" 6"));
			ComboBoxScreen.Properties.Items.Add(Localizer.Translate("Scr&een").StripAccelerator() + Localizer.Translate(" 7"));
			ComboBoxScreen.Properties.Items.Add(Localizer.Translate("Scr&een").StripAccelerator() + Localizer.Translate(" 8"));
			ComboBoxScreen.Properties.Items.Add(Localizer.Translate("Scr&een").StripAccelerator() + Localizer.Translate(" 9"));
			ComboBoxScreen.SelectedIndex = 0;
			ComboBoxScreen.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Scr&een").StripAccelerator(), Localizer.Translate("Select on which screen the external window should appear."), ResourceCatalog.StatusInformation_32x32);
			LayoutControlItemPosition.Text = Localizer.Translate("&Position").AppendColon();
			// Index 1 is the custom entry tested in UpdateObjectFromPage and
			// UpdateLayoutVisibility.
			ComboBoxPosition.Properties.Items.Clear();
			ComboBoxPosition.Properties.Items.Add(Localizer.Translate("Remember Position"));
			ComboBoxPosition.Properties.Items.Add(Localizer.Translate("Custom Left and Top"));
			ComboBoxPosition.SelectedIndex = 0;
			ComboBoxPosition.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Position").StripAccelerator(), Localizer.Translate("Configure the position of the external window."), ResourceCatalog.StatusInformation_32x32);
			NumericUpDownLeft.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Position").StripAccelerator(), Localizer.Translate("Specify the left coordinate for the external window."), ResourceCatalog.StatusInformation_32x32);
			NumericUpDownTop.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Position").StripAccelerator(), Localizer.Translate("Specify the top coordinate of the external window."), ResourceCatalog.StatusInformation_32x32);
			LayoutControlItemSize.Text = Localizer.Translate("&Size").AppendColon();
			// Index 1 drives the width and height editors, and Preferred Size has to stay at index
			// 3 because SetPageFromObject removes that exact index for some connection types.
			ComboBoxSize.Properties.Items.Clear();
			ComboBoxSize.Properties.Items.Add(Localizer.Translate("Remember Size"));
			ComboBoxSize.Properties.Items.Add(Localizer.Translate("Custom Width and Height"));
			ComboBoxSize.Properties.Items.Add(Localizer.Translate("Maximize"));
			ComboBoxSize.Properties.Items.Add(Localizer.Translate("Preferred Size"));
			ComboBoxSize.SelectedIndex = 0;
			ComboBoxSize.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Size").StripAccelerator(), Localizer.Translate("Configure the external window size."), ResourceCatalog.StatusInformation_32x32);
			NumericUpDownWidth.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Size").StripAccelerator(), Localizer.Translate("Specify the external window width."), ResourceCatalog.StatusInformation_32x32);
			NumericUpDownHeight.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Size").StripAccelerator(), Localizer.Translate("Specify the external window height."), ResourceCatalog.StatusInformation_32x32);
			CheckBoxMinimizeMainWindow.Text = Localizer.Translate("Minimi&ze main window");
			CheckBoxMinimizeMainWindow.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Minimi&ze main window").StripAccelerator(), Localizer.Translate("DradaVik will use all available screens in full screen mode."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("The number of available screens may be limited in the server configuration."));
			LinkLabelDisplayProperties.Text = Localizer.Translate("Open Display Properties");
		}

		/// <summary>
		/// Returns a new page on each call; only the constructor runs, so translation and loading
		/// of a connection happen in separate calls.
		/// </summary>
		public static WindowModePage CreatePage()
		{
			return new WindowModePage();
		}

		/// <summary>
		/// Translated page title, available without creating a page.
		/// </summary>
		public static string GetPageTitle()
		{
			return Localizer.Translate("Window Mode");
		}

		/// <summary>
		/// Small 16x16 icon for the page, the counterpart of the 48x48 header image.
		/// </summary>
		public static Image GetPageIcon()
		{
			return ResourceCatalog.PageWindowMode_16x16;
		}

		/// <summary>
		/// Loads a RoyalConnection into the editors and registers the overrides. The list edits
		/// (removing full screen, relabelling entry 0, removing Preferred Size) happen before any
		/// SelectedIndex is taken from the connection, so the stored indexes are applied to the
		/// trimmed lists.
		/// </summary>
		public override void SetPageFromObject(object dataObject)
		{
			// The base call runs before the type check, so it sees the object even when this
			// method then throws.
			base.SetPageFromObject(dataObject);
			RoyalConnection royalConnection = dataObject as RoyalConnection;
			// A null dataObject also lands here, and dataObject.GetType() then throws a
			// NullReferenceException before the formatted message is built.
			if (royalConnection == null)
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalConnection\" object.".FormatWith(dataObject.GetType().Name));
			}
			// Override ids must match the string cases in OnOverrideChanged and the
			// SetOverrideEnabled calls. The third argument lists the property names the override
			// covers, separated by commas.
			AddOverride("DisplayMode", Localizer.Translate("&Open Connection in").StripAccelerator(), "DisplayMode");
			AddOverride("ExternalScreen", Localizer.Translate("Scr&een").StripAccelerator(), "ExternalScreen");
			// One override covers the mode and both coordinates. Its id "Position" is matched in
			// OnOverrideChanged and RefreshOverrideStates, so the strings must stay in step.
			AddOverride("Position", Localizer.Translate("&Position").StripAccelerator(), "ExternalPositionMode,ExternalTop,ExternalLeft");
			AddOverride("Size", Localizer.Translate("&Size").StripAccelerator(), "ExternalSizeMode,ExternalWidth,ExternalHeight");
			// RDS connections keep the full-screen entry and the multi-monitor row; every other
			// connection type loses both.
			RoyalRDSConnection royalRDSConnection = royalConnection as RoyalRDSConnection;
			if (royalRDSConnection == null)
			{
				// With index 2 gone only embedded and external window remain, so a non-RDS
				// connection can only be saved with DisplayMode 0 or 1.
				ComboBoxWindowMode.Properties.Items.RemoveAt(2);
				LayoutControlItemUseMultiMon.Visibility = LayoutVisibility.Never;
			}
			else
			{
				CheckBoxUseMultiMon.Checked = royalRDSConnection.UseMultiMon;
				// The UseMultiMon override is registered only for RDS connections.
				// RefreshOverrideStates likewise touches it only for RDS connections.
				AddOverride("UseMultiMon", Localizer.Translate("&Use multiple monitors").StripAccelerator(), "UseMultiMon");
				LayoutControlItemUseMultiMon.Visibility = LayoutVisibility.Always;
			}
			// Setting each SelectedIndex raises SelectedIndexChanged when the value changes, which
			// runs UpdateLayoutVisibility; that is how loading a connection shows or hides the
			// external settings.
			ComboBoxWindowMode.SelectedIndex = royalConnection.DisplayMode;
			// Top and Left load whatever the position mode is, so stored coordinates are already
			// in place if the user later picks the custom entry.
			NumericUpDownTop.Value = royalConnection.ExternalTop;
			NumericUpDownLeft.Value = royalConnection.ExternalLeft;
			CheckBoxMinimizeMainWindow.Checked = royalConnection.MinimizeMainWindow;
			// For these connection types entry 0 of the screen, position and size lists is
			// relabelled Not configured and Preferred Size is removed; index 0 still means the
			// same stored value, only its label changes.
			if (dataObject is MiviToConnection || dataObject is RoyalVNCConnection || PluginManager.Instance.FindPluginFor(dataObject as RoyalBase) is PuttyPlugin)
			{
				ComboBoxScreen.Properties.Items[0] = Localizer.Translate("Not configured");
				ComboBoxPosition.Properties.Items[0] = Localizer.Translate("Not configured");
				ComboBoxSize.Properties.Items[0] = Localizer.Translate("Not configured");
				ComboBoxSize.Properties.Items.RemoveAt(3);
			}
			// A specific screen is selected only when both mode and number are non-zero: mode 1
			// with screen 3 selects Screen 3, while mode 0 with screen 3, or mode 1 with screen 0,
			// falls to entry 0.
			if (royalConnection.ExternalScreenMode != 0 && royalConnection.ExternalScreen != 0)
			{
				configuredScreen = royalConnection.ExternalScreen;
				// Any exception while selecting the stored screen is swallowed and entry 0 is
				// selected instead, so a screen number the list cannot show does not stop the page
				// from loading.
				try
				{
					ComboBoxScreen.SelectedIndex = royalConnection.ExternalScreen;
				}
				catch
				{
					ComboBoxScreen.SelectedIndex = 0;
				}
			}
			else
			{
				ComboBoxScreen.SelectedIndex = 0;
			}
			// Position and size modes are applied as raw indexes into the lists as they stand
			// after the edits above.
			ComboBoxPosition.SelectedIndex = royalConnection.ExternalPositionMode;
			ComboBoxSize.SelectedIndex = royalConnection.ExternalSizeMode;
			// Width and height load regardless of size mode, so values stored under a custom size
			// stay visible if the user switches back to custom.
			NumericUpDownWidth.Value = royalConnection.ExternalWidth;
			NumericUpDownHeight.Value = royalConnection.ExternalHeight;
			// MinimizeMainWindow is registered last, after every editor holds its loaded value; in
			// all, five overrides are registered, or six for RDS connections.
			AddOverride("MinimizeMainWindow", Localizer.Translate("Minimi&ze main window").StripAccelerator(), "MinimizeMainWindow");
		}

		/// <summary>
		/// Writes the editors back into the same RoyalConnection; the ref parameter is never
		/// reassigned, so the caller's object is changed in place. Each combo index is stored as
		/// the matching mode number, the reverse of SetPageFromObject.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{
			RoyalConnection royalConnection = dataObject as RoyalConnection;
			if (royalConnection == null)
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalConnection\" object.".FormatWith(dataObject.GetType().Name));
			}
			RoyalRDSConnection royalRDSConnection = royalConnection as RoyalRDSConnection;
			// UseMultiMon is written only for RDS connections, the only case where its row is
			// shown and loaded.
			if (royalRDSConnection != null)
			{
				royalRDSConnection.UseMultiMon = CheckBoxUseMultiMon.Checked;
			}
			// The index is the stored DisplayMode: 0 embedded, 1 external window, 2 full screen.
			royalConnection.DisplayMode = ComboBoxWindowMode.SelectedIndex;
			// Top and Left are copied whatever the position mode; the integer-only spin editors
			// hold whole numbers, so the cast to int drops no fraction.
			royalConnection.ExternalTop = (int)NumericUpDownTop.Value;
			royalConnection.ExternalLeft = (int)NumericUpDownLeft.Value;
			royalConnection.MinimizeMainWindow = CheckBoxMinimizeMainWindow.Checked;
			// Entry 0 clears ExternalScreenMode but leaves the previous ExternalScreen in the
			// connection; choosing Screen 4 writes mode 1 and screen 4, which SetPageFromObject
			// turns back into index 4.
			if (ComboBoxScreen.SelectedIndex == 0)
			{
				royalConnection.ExternalScreenMode = 0;
			}
			else
			{
				royalConnection.ExternalScreenMode = 1;
				royalConnection.ExternalScreen = ComboBoxScreen.SelectedIndex;
			}
			royalConnection.ExternalPositionMode = ComboBoxPosition.SelectedIndex;
			// With custom position the coordinates are written again; for index 0 only the mode
			// number changes here.
			if (ComboBoxPosition.SelectedIndex == 1)
			{
				royalConnection.ExternalTop = (int)NumericUpDownTop.Value;
				royalConnection.ExternalLeft = (int)NumericUpDownLeft.Value;
			}
			royalConnection.ExternalSizeMode = ComboBoxSize.SelectedIndex;
			// Width and height are written only for custom size, so choosing Maximize (index 2)
			// keeps whatever dimensions were stored before, for example 1024 by 768 from an
			// earlier custom setting.
			if (ComboBoxSize.SelectedIndex == 1)
			{
				royalConnection.ExternalWidth = (int)NumericUpDownWidth.Value;
				royalConnection.ExternalHeight = (int)NumericUpDownHeight.Value;
			}
		}

		/// <summary>
		/// The position, size and window mode handlers all run UpdateLayoutVisibility, because
		/// several of its rules depend on more than one combo.
		/// </summary>
		private void ComboBoxPosition_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateLayoutVisibility();
		}

		private void ComboBoxSize_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateLayoutVisibility();
		}

		private void ComboBoxWindowMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateLayoutVisibility();
		}

		/// <summary>
		/// Turns the editors behind an override on or off to match its check box. The nested
		/// negated comparisons amount to a switch on the id: Position and Size each cover a combo
		/// plus two spin editors, every other id covers one editor, and an unknown id changes
		/// nothing beyond the base call.
		/// </summary>
		protected override void OnOverrideChanged(BulkEditEventArgs args)
		{
			// The base handler runs first, before this page adjusts its own editors.
			base.OnOverrideChanged(args);
			string id = args.Override.Id;
			if (!(id == "DisplayMode"))
			{
				if (!(id == "ExternalScreen"))
				{
					if (!(id == "Position"))
					{
						if (!(id == "Size"))
						{
							if (!(id == "UseMultiMon"))
							{
								if (id == "MinimizeMainWindow")
								{
									CheckBoxMinimizeMainWindow.Enabled = args.Override.Checked;
								}
							}
							else
							{
								CheckBoxUseMultiMon.Enabled = args.Override.Checked;
							}
						}
						else
						{
							ComboBoxSize.Enabled = args.Override.Checked;
							NumericUpDownWidth.Enabled = args.Override.Checked;
							NumericUpDownHeight.Enabled = args.Override.Checked;
						}
					}
					else
					{
						ComboBoxPosition.Enabled = args.Override.Checked;
						NumericUpDownLeft.Enabled = args.Override.Checked;
						NumericUpDownTop.Enabled = args.Override.Checked;
					}
				}
				else
				{
					ComboBoxScreen.Enabled = args.Override.Checked;
				}
			}
			else
			{
				ComboBoxWindowMode.Enabled = args.Override.Checked;
			}
		}

		/// <summary>
		/// Gates overrides by the selected window mode: screen and minimize need index 1 or 2,
		/// position and size need the plain external window at index 1, and multi-monitor needs
		/// full screen at index 2. DisplayMode itself is never gated here, so in embedded mode it
		/// is the only one of this page's overrides left open.
		/// </summary>
		protected override void RefreshOverrideStates()
		{
			base.RefreshOverrideStates();
			SetOverrideEnabled(ComboBoxWindowMode.SelectedIndex > 0, "ExternalScreen");
			SetOverrideEnabled(ComboBoxWindowMode.SelectedIndex == 1, "Position");
			SetOverrideEnabled(ComboBoxWindowMode.SelectedIndex == 1, "Size");
			SetOverrideEnabled(ComboBoxWindowMode.SelectedIndex > 0, "MinimizeMainWindow");
			if (ObjectToEdit is RoyalRDSConnection)
			{
				SetOverrideEnabled(ComboBoxWindowMode.SelectedIndex == 2, "UseMultiMon");
			}
		}

		/// <summary>
		/// Wired to the link's Click in InitializePageComponent; passes shell32.dll,Control_RunDLL
		/// desk.cpl to rundll32.exe through the RunExternal string extension, which opens the
		/// Windows display settings applet.
		/// </summary>
		private void OpenDisplayProperties_Click(object sender, EventArgs e)
		{
			"rundll32.exe".RunExternal("shell32.dll,Control_RunDLL desk.cpl");
		}

		/// <summary>
		/// Shared Enter handler for all four spin editors; selecting all text on focus lets a typed
		/// number replace the old value instead of being inserted into it. The cast to SpinEdit
		/// holds for every subscription made in InitializePageComponent.
		/// </summary>
		private void NumericUpDownLeft_Enter(object sender, EventArgs e)
		{
			TextEditHelper.SelectAllText((SpinEdit)sender);
		}

		/// <summary>
		/// Mirrors the availability rules in RefreshOverrideStates. The whole external group
		/// and the display link show for index above 0. Position and size rows show only for index
		/// 1. The coordinate and dimension editors show only when the matching combo is set to
		/// custom.
		/// </summary>
		private void UpdateLayoutVisibility()
		{
			// Example: an external window with custom position and remember size shows the group,
			// the position and size rows, Left and Top, but hides Width and Height; full screen
			// shows the group with only the screen and minimize rows.
			LayoutControlGroupExternalWindowSettings.Visibility = ((ComboBoxWindowMode.SelectedIndex > 0) ? LayoutVisibility.Always : LayoutVisibility.Never);
			LayoutControlItemDisplayProperties.Visibility = ((ComboBoxWindowMode.SelectedIndex > 0) ? LayoutVisibility.Always : LayoutVisibility.Never);
			LayoutControlItemPosition.Visibility = ((ComboBoxWindowMode.SelectedIndex == 1) ? LayoutVisibility.Always : LayoutVisibility.Never);
			LayoutControlItemSize.Visibility = ((ComboBoxWindowMode.SelectedIndex == 1) ? LayoutVisibility.Always : LayoutVisibility.Never);
			// ContentVisible hides only the editor and keeps its cell, so the rows do not reflow
			// when the custom entries are toggled.
			LayoutControlItemLeft.ContentVisible = (ComboBoxWindowMode.SelectedIndex == 1 && ComboBoxPosition.SelectedIndex == 1);
			LayoutControlItemTop.ContentVisible = (ComboBoxWindowMode.SelectedIndex == 1 && ComboBoxPosition.SelectedIndex == 1);
			LayoutControlItemWidth.ContentVisible = (ComboBoxWindowMode.SelectedIndex == 1 && ComboBoxSize.SelectedIndex == 1);
			LayoutControlItemHeight.ContentVisible = (ComboBoxWindowMode.SelectedIndex == 1 && ComboBoxSize.SelectedIndex == 1);
		}

		/// <summary>
		/// Releases pageComponents when disposing managed resources, then lets the base release the
		/// controls; with disposing false only the base runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && pageComponents != null)
			{
				pageComponents.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds every control, tooltip and layout item with English texts and fixed coordinates.
		/// Creation comes first, then every BeginInit and the layout suspension, then property
		/// setup, then the matching EndInit calls and resume, so each component takes its settings
		/// as one batch. Texts and tooltips set here are replaced by LoadLanguageAndResources.
		/// </summary>
		private void InitializePageComponent()
		{
			// Eleven tooltips are built, one per editor plus the link, each with a title and a
			// body item; the minimize and window mode tooltips add a separator and a second title
			// used as a footnote.
			DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
			ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem toolTipItem = new ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
			ToolTipItem toolTipItem2 = new ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
			ToolTipItem toolTipItem3 = new ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
			ToolTipItem toolTipItem4 = new ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
			ToolTipItem toolTipItem5 = new ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
			ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
			ToolTipItem toolTipItem6 = new ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
			ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
			ToolTipItem toolTipItem7 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem8 = new ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
			ToolTipTitleItem toolTipTitleItem9 = new ToolTipTitleItem();
			ToolTipItem toolTipItem8 = new ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
			ToolTipTitleItem toolTipTitleItem10 = new ToolTipTitleItem();
			ToolTipItem toolTipItem9 = new ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
			ToolTipTitleItem toolTipTitleItem11 = new ToolTipTitleItem();
			ToolTipItem toolTipItem10 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem2 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem12 = new ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
			ToolTipTitleItem toolTipTitleItem13 = new ToolTipTitleItem();
			ToolTipItem toolTipItem11 = new ToolTipItem();
			// Every control and layout item is created before the BeginInit calls, so each
			// ISupportInitialize cast below works on an existing object.
			LayoutControlMain = new LayoutControl();
			CheckBoxUseMultiMon = new CheckEdit();
			LinkLabelDisplayProperties = new HyperLinkEdit();
			NumericUpDownWidth = new SpinEdit();
			NumericUpDownHeight = new SpinEdit();
			ComboBoxSize = new ComboBoxEdit();
			NumericUpDownTop = new SpinEdit();
			CheckBoxMinimizeMainWindow = new CheckEdit();
			ComboBoxPosition = new ComboBoxEdit();
			ComboBoxScreen = new ComboBoxEdit();
			ComboBoxWindowMode = new ComboBoxEdit();
			NumericUpDownLeft = new SpinEdit();
			Root = new LayoutControlGroup();
			LayoutControlItemWindowMode = new LayoutControlItem();
			LayoutControlGroupExternalWindowSettings = new LayoutControlGroup();
			LayoutControlItemScreen = new LayoutControlItem();
			LayoutControlItemPosition = new LayoutControlItem();
			LayoutControlItemLeft = new LayoutControlItem();
			LayoutControlItemTop = new LayoutControlItem();
			emptySpaceItem3 = new EmptySpaceItem();
			LayoutControlItemSize = new LayoutControlItem();
			LayoutControlItemHeight = new LayoutControlItem();
			LayoutControlItemWidth = new LayoutControlItem();
			LayoutControlItemMinimize = new LayoutControlItem();
			LayoutControlItemDisplayProperties = new LayoutControlItem();
			LayoutControlItemUseMultiMon = new LayoutControlItem();
			EmptySpaceItemInfo = new EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)PopupMenuBulkEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlMain).BeginInit();
			// Layout stays suspended on both the layout control and the page until the end, so the
			// many location and size assignments do not each trigger a layout pass.
			LayoutControlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)CheckBoxUseMultiMon.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)LinkLabelDisplayProperties.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)NumericUpDownWidth.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)NumericUpDownHeight.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)ComboBoxSize.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)NumericUpDownTop.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxMinimizeMainWindow.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)ComboBoxPosition.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)ComboBoxScreen.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)ComboBoxWindowMode.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)NumericUpDownLeft.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)Root).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemWindowMode).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlGroupExternalWindowSettings).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemScreen).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemPosition).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemLeft).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemTop).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemSize).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemHeight).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemWidth).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemMinimize).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemDisplayProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemUseMultiMon).BeginInit();
			((System.ComponentModel.ISupportInitialize)EmptySpaceItemInfo).BeginInit();
			SuspendLayout();
			// The customization menu is disabled and the customization form loses its tree view
			// and its undo, redo, load and save buttons, so the layout cannot be rearranged or
			// saved at run time.
			LayoutControlMain.AllowCustomizationMenu = false;
			// Editors become children of the layout control; the layout items further down bind to
			// them through their Control property.
			LayoutControlMain.Controls.Add(CheckBoxUseMultiMon);
			LayoutControlMain.Controls.Add(LinkLabelDisplayProperties);
			LayoutControlMain.Controls.Add(NumericUpDownWidth);
			LayoutControlMain.Controls.Add(NumericUpDownHeight);
			LayoutControlMain.Controls.Add(ComboBoxSize);
			LayoutControlMain.Controls.Add(NumericUpDownTop);
			LayoutControlMain.Controls.Add(CheckBoxMinimizeMainWindow);
			LayoutControlMain.Controls.Add(ComboBoxPosition);
			LayoutControlMain.Controls.Add(ComboBoxScreen);
			LayoutControlMain.Controls.Add(ComboBoxWindowMode);
			LayoutControlMain.Controls.Add(NumericUpDownLeft);
			// Fill docking sizes the layout control to the page, so the Location set next has no
			// lasting effect.
			LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			LayoutControlMain.Location = new System.Drawing.Point(10, 10);
			LayoutControlMain.Name = "LayoutControlMain";
			LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
			LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(821, 109, 250, 350);
			LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
			LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
			LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
			LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
			LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
			LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
			// Automatic tab order is off, so focus follows the TabIndex values set below: window
			// mode 1, multi-monitor 2, screen 3, position 4, left 5, top 6, size 7, width 8,
			// height 9, minimize 10, link 11.
			LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
			LayoutControlMain.Root = Root;
			LayoutControlMain.Size = new System.Drawing.Size(505, 343);
			LayoutControlMain.TabIndex = 0;
			LayoutControlMain.Text = "layoutControl1";
			// AutoSizeInLayoutControl lets the check box take the width of its text rather than
			// stretching across its cell.
			CheckBoxUseMultiMon.AutoSizeInLayoutControl = true;
			CheckBoxUseMultiMon.Location = new System.Drawing.Point(107, 102);
			CheckBoxUseMultiMon.Name = "CheckBoxUseMultiMon";
			CheckBoxUseMultiMon.Properties.Caption = "&Use multiple monitors";
			CheckBoxUseMultiMon.Size = new System.Drawing.Size(123, 19);
			CheckBoxUseMultiMon.StyleController = LayoutControlMain;
			toolTipTitleItem.Text = "Use Multiple Monitors for Full Screen";
			toolTipItem.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem.Appearance.Options.UseImage = true;
			toolTipItem.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem.LeftIndent = 6;
			toolTipItem.Text = "DradaVik will use all of your monitors when Full Screen is selected.";
			superToolTip.Items.Add(toolTipTitleItem);
			superToolTip.Items.Add(toolTipItem);
			CheckBoxUseMultiMon.SuperTip = superToolTip;
			CheckBoxUseMultiMon.TabIndex = 2;
			// A borderless HyperLinkEdit with a transparent background and right-aligned text, so
			// it reads as a plain link at the bottom of the page.
			LinkLabelDisplayProperties.EditValue = "Open Display Properties";
			LinkLabelDisplayProperties.Location = new System.Drawing.Point(6, 305);
			LinkLabelDisplayProperties.Name = "LinkLabelDisplayProperties";
			LinkLabelDisplayProperties.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			LinkLabelDisplayProperties.Properties.Appearance.Options.UseBackColor = true;
			LinkLabelDisplayProperties.Properties.Appearance.Options.UseTextOptions = true;
			LinkLabelDisplayProperties.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			LinkLabelDisplayProperties.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// Handling Properties.Click ties the link to OpenDisplayProperties_Click.
			LinkLabelDisplayProperties.Properties.Click += OpenDisplayProperties_Click;
			LinkLabelDisplayProperties.Size = new System.Drawing.Size(493, 18);
			LinkLabelDisplayProperties.StyleController = LayoutControlMain;
			toolTipTitleItem2.Text = "Open Display Properties";
			toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Click on this link to open up the Display Properties Control Panel.";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			LinkLabelDisplayProperties.SuperTip = superToolTip2;
			LinkLabelDisplayProperties.TabIndex = 11;
			// A decimal built from an array of four zero ints is 0, the starting value of every
			// spin editor here.
			NumericUpDownWidth.EditValue = new decimal(new int[4]);
			NumericUpDownWidth.Location = new System.Drawing.Point(312, 227);
			// Equal minimum and maximum widths of 80 fix the editor width, while a height of 0
			// leaves the height unconstrained.
			NumericUpDownWidth.MaximumSize = new System.Drawing.Size(80, 0);
			NumericUpDownWidth.MinimumSize = new System.Drawing.Size(80, 0);
			NumericUpDownWidth.Name = "NumericUpDownWidth";
			NumericUpDownWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			// IsFloatValue false with the "d" mask keeps the editor to whole numbers, which
			// UpdateObjectFromPage casts to int.
			NumericUpDownWidth.Properties.IsFloatValue = false;
			NumericUpDownWidth.Properties.Mask.EditMask = "d";
			NumericUpDownWidth.Size = new System.Drawing.Size(80, 20);
			NumericUpDownWidth.StyleController = LayoutControlMain;
			toolTipTitleItem3.Text = "Window Width";
			toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem3.Appearance.Options.UseImage = true;
			toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "Specify the external window width.";
			superToolTip3.Items.Add(toolTipTitleItem3);
			superToolTip3.Items.Add(toolTipItem3);
			NumericUpDownWidth.SuperTip = superToolTip3;
			NumericUpDownWidth.TabIndex = 8;
			// Width, Height, Top and Left all subscribe to NumericUpDownLeft_Enter.
			NumericUpDownWidth.Enter += NumericUpDownLeft_Enter;
			NumericUpDownHeight.EditValue = new decimal(new int[4]);
			NumericUpDownHeight.Location = new System.Drawing.Point(400, 227);
			NumericUpDownHeight.MaximumSize = new System.Drawing.Size(80, 0);
			NumericUpDownHeight.MinimumSize = new System.Drawing.Size(80, 0);
			NumericUpDownHeight.Name = "NumericUpDownHeight";
			NumericUpDownHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			NumericUpDownHeight.Properties.IsFloatValue = false;
			NumericUpDownHeight.Properties.Mask.EditMask = "d";
			NumericUpDownHeight.Size = new System.Drawing.Size(80, 20);
			NumericUpDownHeight.StyleController = LayoutControlMain;
			toolTipTitleItem4.Text = "Window Height";
			toolTipItem4.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem4.Appearance.Options.UseImage = true;
			toolTipItem4.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "Specify the external window height.";
			superToolTip4.Items.Add(toolTipTitleItem4);
			superToolTip4.Items.Add(toolTipItem4);
			NumericUpDownHeight.SuperTip = superToolTip4;
			NumericUpDownHeight.TabIndex = 9;
			NumericUpDownHeight.Enter += NumericUpDownLeft_Enter;
			ComboBoxSize.Location = new System.Drawing.Point(94, 227);
			ComboBoxSize.Name = "ComboBoxSize";
			ComboBoxSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			// The order here matches the translated list built in LoadLanguageAndResources, so
			// each index keeps its meaning before and after translation.
			ComboBoxSize.Properties.Items.AddRange(new object[4]
			{
				"Remember Size",
				"Custom Width and Height",
				"Maximize",
				"Preferred Size"
			});
			// DisableTextEditor stops free typing, so the value is always a list entry and
			// SelectedIndex maps straight to a stored mode.
			ComboBoxSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			ComboBoxSize.Size = new System.Drawing.Size(210, 20);
			ComboBoxSize.StyleController = LayoutControlMain;
			toolTipTitleItem5.Text = "Size";
			toolTipItem5.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem5.Appearance.Options.UseImage = true;
			toolTipItem5.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem5.LeftIndent = 6;
			toolTipItem5.Text = "Configure the external window size.";
			superToolTip5.Items.Add(toolTipTitleItem5);
			superToolTip5.Items.Add(toolTipItem5);
			ComboBoxSize.SuperTip = superToolTip5;
			ComboBoxSize.TabIndex = 7;
			// Size, position and window mode combos send SelectedIndexChanged to
			// UpdateLayoutVisibility; the screen combo has no handler because no row depends on
			// it.
			ComboBoxSize.SelectedIndexChanged += ComboBoxSize_SelectedIndexChanged;
			NumericUpDownTop.EditValue = new decimal(new int[4]);
			NumericUpDownTop.Location = new System.Drawing.Point(400, 199);
			NumericUpDownTop.MaximumSize = new System.Drawing.Size(80, 0);
			NumericUpDownTop.MinimumSize = new System.Drawing.Size(80, 0);
			NumericUpDownTop.Name = "NumericUpDownTop";
			NumericUpDownTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			NumericUpDownTop.Properties.IsFloatValue = false;
			NumericUpDownTop.Properties.Mask.EditMask = "d";
			NumericUpDownTop.Size = new System.Drawing.Size(80, 20);
			NumericUpDownTop.StyleController = LayoutControlMain;
			toolTipTitleItem6.Text = "Top Coordinate";
			toolTipItem6.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem6.Appearance.Options.UseImage = true;
			toolTipItem6.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem6.LeftIndent = 6;
			toolTipItem6.Text = "Specify the top coordinate of the external window.";
			superToolTip6.Items.Add(toolTipTitleItem6);
			superToolTip6.Items.Add(toolTipItem6);
			NumericUpDownTop.SuperTip = superToolTip6;
			NumericUpDownTop.TabIndex = 6;
			NumericUpDownTop.Enter += NumericUpDownLeft_Enter;
			// Auto-sized like the multi-monitor box, so the check box is only as wide as its
			// caption.
			CheckBoxMinimizeMainWindow.AutoSizeInLayoutControl = true;
			CheckBoxMinimizeMainWindow.Location = new System.Drawing.Point(94, 255);
			CheckBoxMinimizeMainWindow.Name = "CheckBoxMinimizeMainWindow";
			CheckBoxMinimizeMainWindow.Properties.Caption = "Minimi&ze Main Window";
			CheckBoxMinimizeMainWindow.Size = new System.Drawing.Size(127, 19);
			CheckBoxMinimizeMainWindow.StyleController = LayoutControlMain;
			toolTipTitleItem7.Text = "Minimize Main Window";
			toolTipItem7.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem7.Appearance.Options.UseImage = true;
			toolTipItem7.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem7.LeftIndent = 6;
			toolTipItem7.Text = "When checked, the DradaVik main window will be minimized after connect.";
			// The second title, placed after a separator, is a footnote that the option does not
			// apply in embedded mode, in line with RefreshOverrideStates disabling this override
			// at index 0.
			toolTipTitleItem8.LeftIndent = 6;
			toolTipTitleItem8.Text = "This option is not available in Embedded mode.";
			superToolTip7.Items.Add(toolTipTitleItem7);
			superToolTip7.Items.Add(toolTipItem7);
			superToolTip7.Items.Add(toolTipSeparatorItem);
			superToolTip7.Items.Add(toolTipTitleItem8);
			CheckBoxMinimizeMainWindow.SuperTip = superToolTip7;
			CheckBoxMinimizeMainWindow.TabIndex = 10;
			ComboBoxPosition.Location = new System.Drawing.Point(94, 199);
			ComboBoxPosition.Name = "ComboBoxPosition";
			ComboBoxPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			ComboBoxPosition.Properties.Items.AddRange(new object[2]
			{
				"Remember Position",
				"Custom Left and Top"
			});
			ComboBoxPosition.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			ComboBoxPosition.Size = new System.Drawing.Size(210, 20);
			ComboBoxPosition.StyleController = LayoutControlMain;
			toolTipTitleItem9.Text = "Position";
			toolTipItem8.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem8.Appearance.Options.UseImage = true;
			toolTipItem8.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem8.LeftIndent = 6;
			toolTipItem8.Text = "Configure the position of the external window.";
			superToolTip8.Items.Add(toolTipTitleItem9);
			superToolTip8.Items.Add(toolTipItem8);
			ComboBoxPosition.SuperTip = superToolTip8;
			ComboBoxPosition.TabIndex = 4;
			ComboBoxPosition.SelectedIndexChanged += ComboBoxPosition_SelectedIndexChanged;
			ComboBoxScreen.Location = new System.Drawing.Point(94, 171);
			ComboBoxScreen.Name = "ComboBoxScreen";
			ComboBoxScreen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			// Ten entries: Remember Screen at index 0 and screens 1 to 9, so each index equals its
			// screen number.
			ComboBoxScreen.Properties.Items.AddRange(new object[10]
			{
				"Remember Screen",
				"Screen 1",
				"Screen 2",
				"Screen 3",
				"Screen 4",
				"Screen 5",
				"Screen 6",
				"Screen 7",
				"Screen 8",
				"Screen 9"
			});
			ComboBoxScreen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			ComboBoxScreen.Size = new System.Drawing.Size(210, 20);
			ComboBoxScreen.StyleController = LayoutControlMain;
			toolTipTitleItem10.Text = "Screen";
			toolTipItem9.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem9.Appearance.Options.UseImage = true;
			toolTipItem9.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem9.LeftIndent = 6;
			toolTipItem9.Text = "Select on which screen the external window should appear.";
			superToolTip9.Items.Add(toolTipTitleItem10);
			superToolTip9.Items.Add(toolTipItem9);
			ComboBoxScreen.SuperTip = superToolTip9;
			ComboBoxScreen.TabIndex = 3;
			ComboBoxWindowMode.Location = new System.Drawing.Point(107, 70);
			ComboBoxWindowMode.Name = "ComboBoxWindowMode";
			ComboBoxWindowMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			// All three modes are listed here; SetPageFromObject removes the full-screen entry for
			// connections that are not RoyalRDSConnection.
			ComboBoxWindowMode.Properties.Items.AddRange(new object[3]
			{
				"Main Window (Embedded)",
				"External Window",
				"External Window (Full Screen)"
			});
			ComboBoxWindowMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			ComboBoxWindowMode.Size = new System.Drawing.Size(392, 20);
			ComboBoxWindowMode.StyleController = LayoutControlMain;
			toolTipTitleItem11.Text = "Window Mode";
			toolTipItem10.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem10.Appearance.Options.UseImage = true;
			toolTipItem10.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem10.LeftIndent = 6;
			toolTipItem10.Text = "Select a Window Mode for this connection.";
			toolTipTitleItem12.LeftIndent = 6;
			// The \r\n breaks put each mode on its own line in the tooltip footnote.
			toolTipTitleItem12.Text = "Embedded (Tabbed)\r\nExternal Window\r\nExternal Window (Full Screen) when supported.";
			superToolTip10.Items.Add(toolTipTitleItem11);
			superToolTip10.Items.Add(toolTipItem10);
			superToolTip10.Items.Add(toolTipSeparatorItem2);
			superToolTip10.Items.Add(toolTipTitleItem12);
			ComboBoxWindowMode.SuperTip = superToolTip10;
			ComboBoxWindowMode.TabIndex = 1;
			ComboBoxWindowMode.SelectedIndexChanged += ComboBoxWindowMode_SelectedIndexChanged;
			NumericUpDownLeft.EditValue = new decimal(new int[4]);
			NumericUpDownLeft.Location = new System.Drawing.Point(312, 199);
			NumericUpDownLeft.MaximumSize = new System.Drawing.Size(80, 0);
			NumericUpDownLeft.MinimumSize = new System.Drawing.Size(80, 0);
			NumericUpDownLeft.Name = "NumericUpDownLeft";
			NumericUpDownLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			NumericUpDownLeft.Properties.IsFloatValue = false;
			NumericUpDownLeft.Properties.Mask.EditMask = "d";
			NumericUpDownLeft.Size = new System.Drawing.Size(80, 20);
			NumericUpDownLeft.StyleController = LayoutControlMain;
			toolTipTitleItem13.Text = "Left Coordinate";
			toolTipItem11.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem11.Appearance.Options.UseImage = true;
			toolTipItem11.Image = ResourceCatalog.StatusInformation_16x16;
			toolTipItem11.LeftIndent = 6;
			toolTipItem11.Text = "Specify the left coordinate for the external window.";
			superToolTip11.Items.Add(toolTipTitleItem13);
			superToolTip11.Items.Add(toolTipItem11);
			NumericUpDownLeft.SuperTip = superToolTip11;
			NumericUpDownLeft.TabIndex = 5;
			NumericUpDownLeft.Enter += NumericUpDownLeft_Enter;
			// Root has no border or padding; its five children stack vertically: header at y 0 (64
			// high), window mode at 64 (32), multi-monitor at 96 (31), external group at 127 (172)
			// and the link at 299 (44), which adds up to the 343 pixel root height.
			Root.CustomizationFormText = "Root";
			Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new BaseLayoutItem[5]
			{
				LayoutControlItemWindowMode,
				LayoutControlGroupExternalWindowSettings,
				LayoutControlItemDisplayProperties,
				LayoutControlItemUseMultiMon,
				EmptySpaceItemInfo
			});
			Root.Location = new System.Drawing.Point(0, 0);
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			Root.Size = new System.Drawing.Size(505, 343);
			Root.Text = "Root";
			Root.TextVisible = false;
			// A caption width of 98 here and on the multi-monitor row, whose caption is a single
			// space, lines both editors up at x 107.
			LayoutControlItemWindowMode.Control = ComboBoxWindowMode;
			LayoutControlItemWindowMode.CustomizationFormText = "layoutControlItem2";
			LayoutControlItemWindowMode.Location = new System.Drawing.Point(0, 64);
			LayoutControlItemWindowMode.Name = "LayoutControlItemWindowMode";
			LayoutControlItemWindowMode.Size = new System.Drawing.Size(505, 32);
			LayoutControlItemWindowMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			LayoutControlItemWindowMode.Text = "&Open Connection in:";
			LayoutControlItemWindowMode.TextSize = new System.Drawing.Size(98, 13);
			LayoutControlGroupExternalWindowSettings.CustomizationFormText = "layoutControlGroup2";
			// The group is a four-row grid: screen plus spacer, position plus left and top, size
			// plus width and height, then minimize; the 287 pixel combo column plus two 88 pixel
			// editor columns gives the 463 pixel row width.
			LayoutControlGroupExternalWindowSettings.Items.AddRange(new BaseLayoutItem[9]
			{
				LayoutControlItemScreen,
				LayoutControlItemPosition,
				LayoutControlItemLeft,
				LayoutControlItemTop,
				emptySpaceItem3,
				LayoutControlItemSize,
				LayoutControlItemHeight,
				LayoutControlItemWidth,
				LayoutControlItemMinimize
			});
			LayoutControlGroupExternalWindowSettings.Location = new System.Drawing.Point(0, 127);
			LayoutControlGroupExternalWindowSettings.Name = "LayoutControlGroupExternalWindowSettings";
			LayoutControlGroupExternalWindowSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
			LayoutControlGroupExternalWindowSettings.Size = new System.Drawing.Size(505, 172);
			LayoutControlGroupExternalWindowSettings.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
			LayoutControlGroupExternalWindowSettings.Text = "External Window Settings";
			// Screen, Position and Size captions are right-aligned in a custom 64 pixel column
			// with a 5 pixel gap, so the labels end at the same edge and the combos start
			// together.
			LayoutControlItemScreen.AppearanceItemCaption.Options.UseTextOptions = true;
			LayoutControlItemScreen.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			LayoutControlItemScreen.Control = ComboBoxScreen;
			LayoutControlItemScreen.CustomizationFormText = "layoutControlItem3";
			LayoutControlItemScreen.Location = new System.Drawing.Point(0, 0);
			LayoutControlItemScreen.Name = "LayoutControlItemScreen";
			LayoutControlItemScreen.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			LayoutControlItemScreen.Size = new System.Drawing.Size(287, 28);
			LayoutControlItemScreen.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			LayoutControlItemScreen.Text = "Scr&een:";
			LayoutControlItemScreen.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			LayoutControlItemScreen.TextSize = new System.Drawing.Size(64, 13);
			LayoutControlItemScreen.TextToControlDistance = 5;
			LayoutControlItemPosition.AppearanceItemCaption.Options.UseTextOptions = true;
			LayoutControlItemPosition.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			LayoutControlItemPosition.Control = ComboBoxPosition;
			LayoutControlItemPosition.CustomizationFormText = "layoutControlItem4";
			LayoutControlItemPosition.Location = new System.Drawing.Point(0, 28);
			LayoutControlItemPosition.Name = "LayoutControlItemPosition";
			LayoutControlItemPosition.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			LayoutControlItemPosition.Size = new System.Drawing.Size(287, 28);
			LayoutControlItemPosition.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			LayoutControlItemPosition.Text = "&Position:";
			LayoutControlItemPosition.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			LayoutControlItemPosition.TextSize = new System.Drawing.Size(64, 13);
			LayoutControlItemPosition.TextToControlDistance = 5;
			// Left and Top have hidden captions and zero text size so each editor fills its 88
			// pixel cell; Left sits at x 287 and Top at x 375, which is 287 plus 88.
			LayoutControlItemLeft.Control = NumericUpDownLeft;
			LayoutControlItemLeft.CustomizationFormText = "layoutControlItem5";
			LayoutControlItemLeft.Location = new System.Drawing.Point(287, 28);
			LayoutControlItemLeft.Name = "LayoutControlItemLeft";
			LayoutControlItemLeft.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			LayoutControlItemLeft.Size = new System.Drawing.Size(88, 28);
			LayoutControlItemLeft.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			LayoutControlItemLeft.Text = " ";
			LayoutControlItemLeft.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemLeft.TextToControlDistance = 0;
			LayoutControlItemLeft.TextVisible = false;
			LayoutControlItemTop.Control = NumericUpDownTop;
			LayoutControlItemTop.CustomizationFormText = "layoutControlItem6";
			LayoutControlItemTop.Location = new System.Drawing.Point(375, 28);
			LayoutControlItemTop.Name = "LayoutControlItemTop";
			LayoutControlItemTop.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			LayoutControlItemTop.Size = new System.Drawing.Size(88, 28);
			LayoutControlItemTop.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			LayoutControlItemTop.Text = "LayoutControlItemTop";
			LayoutControlItemTop.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemTop.TextToControlDistance = 0;
			LayoutControlItemTop.TextVisible = false;
			emptySpaceItem3.AllowHotTrack = false;
			emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
			emptySpaceItem3.Location = new System.Drawing.Point(287, 0);
			emptySpaceItem3.Name = "emptySpaceItem3";
			emptySpaceItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			emptySpaceItem3.Size = new System.Drawing.Size(176, 28);
			emptySpaceItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			emptySpaceItem3.Text = "emptySpaceItem3";
			emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemSize.AppearanceItemCaption.Options.UseTextOptions = true;
			LayoutControlItemSize.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			LayoutControlItemSize.Control = ComboBoxSize;
			LayoutControlItemSize.CustomizationFormText = "layoutControlItem7";
			LayoutControlItemSize.Location = new System.Drawing.Point(0, 56);
			LayoutControlItemSize.Name = "LayoutControlItemSize";
			LayoutControlItemSize.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			LayoutControlItemSize.Size = new System.Drawing.Size(287, 28);
			LayoutControlItemSize.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			LayoutControlItemSize.Text = "&Size:";
			LayoutControlItemSize.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			LayoutControlItemSize.TextSize = new System.Drawing.Size(64, 13);
			LayoutControlItemSize.TextToControlDistance = 5;
			// Height takes x 375 and Width x 287, the same columns as Top and Left one row up.
			LayoutControlItemHeight.Control = NumericUpDownHeight;
			LayoutControlItemHeight.CustomizationFormText = "layoutControlItem8";
			LayoutControlItemHeight.Location = new System.Drawing.Point(375, 56);
			LayoutControlItemHeight.Name = "LayoutControlItemHeight";
			LayoutControlItemHeight.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			LayoutControlItemHeight.Size = new System.Drawing.Size(88, 28);
			LayoutControlItemHeight.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			LayoutControlItemHeight.Text = "LayoutControlItemHeight";
			LayoutControlItemHeight.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemHeight.TextToControlDistance = 0;
			LayoutControlItemHeight.TextVisible = false;
			LayoutControlItemWidth.Control = NumericUpDownWidth;
			LayoutControlItemWidth.CustomizationFormText = "layoutControlItem9";
			LayoutControlItemWidth.Location = new System.Drawing.Point(287, 56);
			LayoutControlItemWidth.Name = "LayoutControlItemWidth";
			LayoutControlItemWidth.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			LayoutControlItemWidth.Size = new System.Drawing.Size(88, 28);
			LayoutControlItemWidth.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			LayoutControlItemWidth.Text = "LayoutControlItemWidth";
			LayoutControlItemWidth.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemWidth.TextToControlDistance = 0;
			LayoutControlItemWidth.TextVisible = false;
			LayoutControlItemMinimize.Control = CheckBoxMinimizeMainWindow;
			// The single-space caption in the same 64 pixel column places the check box under the
			// combos rather than at the group edge, and MiddleLeft keeps it left-aligned in its
			// 463 pixel wide cell.
			LayoutControlItemMinimize.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			LayoutControlItemMinimize.CustomizationFormText = "layoutControlItem10";
			LayoutControlItemMinimize.Location = new System.Drawing.Point(0, 84);
			LayoutControlItemMinimize.Name = "LayoutControlItemMinimize";
			LayoutControlItemMinimize.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			LayoutControlItemMinimize.Size = new System.Drawing.Size(463, 27);
			LayoutControlItemMinimize.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			LayoutControlItemMinimize.Text = " ";
			LayoutControlItemMinimize.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			LayoutControlItemMinimize.TextSize = new System.Drawing.Size(64, 13);
			LayoutControlItemMinimize.TextToControlDistance = 5;
			// The link row spans the full 505 pixel width at the bottom and is shown or hidden
			// together with the external group.
			LayoutControlItemDisplayProperties.Control = LinkLabelDisplayProperties;
			LayoutControlItemDisplayProperties.CustomizationFormText = "LayoutControlItemDisplayProperties";
			LayoutControlItemDisplayProperties.Location = new System.Drawing.Point(0, 299);
			LayoutControlItemDisplayProperties.Name = "LayoutControlItemDisplayProperties";
			LayoutControlItemDisplayProperties.Size = new System.Drawing.Size(505, 44);
			LayoutControlItemDisplayProperties.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			LayoutControlItemDisplayProperties.Text = "LayoutControlItemDisplayProperties";
			LayoutControlItemDisplayProperties.TextSize = new System.Drawing.Size(0, 0);
			LayoutControlItemDisplayProperties.TextToControlDistance = 0;
			LayoutControlItemDisplayProperties.TextVisible = false;
			// This row's visibility is set in SetPageFromObject by connection type, not by
			// UpdateLayoutVisibility.
			LayoutControlItemUseMultiMon.Control = CheckBoxUseMultiMon;
			LayoutControlItemUseMultiMon.CustomizationFormText = " ";
			LayoutControlItemUseMultiMon.Location = new System.Drawing.Point(0, 96);
			LayoutControlItemUseMultiMon.Name = "LayoutControlItemUseMultiMon";
			LayoutControlItemUseMultiMon.Size = new System.Drawing.Size(505, 31);
			LayoutControlItemUseMultiMon.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			LayoutControlItemUseMultiMon.Text = " ";
			LayoutControlItemUseMultiMon.TextSize = new System.Drawing.Size(98, 13);
			// AllowHtmlStringInCaption lets the caption carry HTML formatting, and word wrap lets
			// the long description span several lines inside the fixed 64 pixel height.
			EmptySpaceItemInfo.AllowHotTrack = false;
			EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			EmptySpaceItemInfo.CustomizationFormText = "Configure the Window Mode for this connection. The available Window Modes and features depend on the connection type. Most connection types support embedded mode and external window mode.";
			EmptySpaceItemInfo.Image = ResourceCatalog.PageWindowMode_48x48;
			EmptySpaceItemInfo.ImageToTextDistance = 10;
			EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
			// With custom size constraints the height is pinned to 64 by both limits, the width
			// has a 104 pixel minimum, and a maximum width of 0 leaves it free to stretch.
			EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
			EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
			EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			EmptySpaceItemInfo.Size = new System.Drawing.Size(505, 64);
			EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			EmptySpaceItemInfo.Text = "Configure the Window Mode for this connection. The available Window Modes and features depend on the connection type. Most connection types support embedded mode and external window mode.";
			EmptySpaceItemInfo.TextSize = new System.Drawing.Size(98, 0);
			EmptySpaceItemInfo.TextVisible = true;
			// The page font is Segoe UI 9 point, used by the child controls that take the page
			// appearance.
			base.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			// Dpi scaling against a 96 DPI base enlarges the fixed pixel sizes above on higher-DPI
			// screens.
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			base.Controls.Add(LayoutControlMain);
			base.Name = "WindowModePage";
			base.Size = new System.Drawing.Size(525, 363);
			// Index 0 puts the layout control at the front of the z-order, so its Fill docking
			// takes the space left over by any other docked children.
			base.Controls.SetChildIndex(LayoutControlMain, 0);
			((System.ComponentModel.ISupportInitialize)PopupMenuBulkEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlMain).EndInit();
			// ResumeLayout(false) lifts the suspension without forcing a layout pass right away.
			LayoutControlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)CheckBoxUseMultiMon.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)LinkLabelDisplayProperties.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)NumericUpDownWidth.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)NumericUpDownHeight.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)ComboBoxSize.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)NumericUpDownTop.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)CheckBoxMinimizeMainWindow.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)ComboBoxPosition.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)ComboBoxScreen.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)ComboBoxWindowMode.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)NumericUpDownLeft.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)Root).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemWindowMode).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlGroupExternalWindowSettings).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemScreen).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemPosition).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemLeft).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemTop).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemSize).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemHeight).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemWidth).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemMinimize).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemDisplayProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)LayoutControlItemUseMultiMon).EndInit();
			((System.ComponentModel.ISupportInitialize)EmptySpaceItemInfo).EndInit();
			// The page's own layout resumes last, after every child has finished EndInit.
			ResumeLayout(false);
		}
	}
}
