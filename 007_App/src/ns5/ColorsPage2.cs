/*
 * Edits the colour settings of an SSH connection object on a page with three tabs: six on/off
 * options, a normal group of four colours plus eight palette entries, and a bright group of two
 * bold defaults plus eight palette entries. Each colour is held as HTML-style text in a button
 * editor. SetPageFromObject registers one bulk-edit override per setting and copies the object's
 * values into the editors. UpdateObjectFromPage copies them back, and ValidatePage separately
 * parses every colour text. All 22 colour editors share one pop-up colour picker, which writes its
 * result back to the editor whose button was clicked last.
 */
using System;
using System.Drawing;
using App.Vnc.Pages;
using App.Web.Pages;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using ns14;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;
using Resources;

namespace ns5
{
	/// <summary>
	/// Host code can use the static Create, GetPageName and GetPageIcon to build the page or to
	/// list its title and icon without first creating an instance.
	/// </summary>
	internal class ColorsPage2 : PropertyPageBase
	{
		/// <summary>
		/// Builds the whole control tree. The editors stay empty until SetPageFromObject fills
		/// them, and captions keep the English text from InitializeComponent until
		/// LoadLanguageAndResources replaces them.
		/// </summary>
		public ColorsPage2()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Creates every control and layout item inside BeginInit/EndInit and
		/// SuspendLayout/ResumeLayout, so their properties are applied as one batch. It wires all
		/// 22 colour editors to the same ButtonClick and EditValueChanged handlers. Under Root, the
		/// dashboard group puts a 64-pixel info header above a 266-pixel tabbed group (64 + 266 =
		/// 330, the root height), which holds three 448x212 tab pages. Each SetChildIndex call
		/// moves a control to index 0, so the fill-docked layout control ends at index 0 and is
		/// docked last, inside the bar dock controls.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ColorsPage2));
			DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();

			this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
			this.ColorPickEditPopupControlContainerMain = new ColorPickEditPopupControlContainer();
			barManagerMain = new DevExpress.XtraBars.BarManager(components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.ButtonEditColorCursorColour = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEditColorCursorText = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEditColorDefaultBoldBackground = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEditColorDefaultBackground = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEditColorDefaultBoldForeground = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEditColorDefaultForeground = new DevExpress.XtraEditors.ButtonEdit();
			this.CheckEditUseSystemColours = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditAttemptToUseLogicalPalettes = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditBoldedTextIsADifferentColour = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditAllowTerminalToUseXterm256ColourMode = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditAllowTerminalToSpecifyANSIColours = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditUseBackgroundColourToEraseScreen = new DevExpress.XtraEditors.CheckEdit();
			this.ButtonEdit15BrightWhite = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEdit14BrightCyan = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEdit13BrightMagenta = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEdit12BrightBlue = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEdit11BrightYellow = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEdit10BrightGreen = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEdit9BrightRed = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEdit8BrightBlack = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEdit7NormalWhite = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEdit6NormalCyan = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEdit5NormalMagenta = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEdit4NormalBlue = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEdit3NormalYellow = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEdit2NormalGreen = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEdit1NormalRed = new DevExpress.XtraEditors.ButtonEdit();
			this.ButtonEdit0NormalBlack = new DevExpress.XtraEditors.ButtonEdit();
			Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.LayoutControlGroupDashboard = new DevExpress.XtraLayout.LayoutControlGroup();
			this.TabbedControlGroupColors = new DevExpress.XtraLayout.TabbedControlGroup();
			this.LayoutControlGroupColorUsage = new DevExpress.XtraLayout.LayoutControlGroup();
			this.LayoutControlItemUseBackgroundColourToEraseScreen = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemAllowTerminalToSpecifyANSIColours = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemAllowTerminalToUseXterm256ColourMode = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemBoldedTextIsADifferentColour = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemAttemptToUseLogicalPalettes = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemUseSystemColours = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlGroupNormal = new DevExpress.XtraLayout.LayoutControlGroup();
			this.LayoutControlItem0NormalBlack = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItem1NormalRed = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItem2NormalGreen = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItem3NormalYellow = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItem4NormalBlue = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItem5NormalMagenta = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItem6NormalCyan = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItem7NormalWhite = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemColorDefaultForeground = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemColorDefaultBackground = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemColorCursorText = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemColorCursorColour = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.LayoutControlGroupBright = new DevExpress.XtraLayout.LayoutControlGroup();
			this.LayoutControlItem8BrightBlack = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItem9BrightRed = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItem10BrightGreen = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItem11BrightYellow = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItem12BrightBlue = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItem13BrightMagenta = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItem14BrightCyan = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItem15BrightWhite = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemColorDefaultBoldForeground = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemColorDefaultBoldBackground = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)PopupMenuBulkEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlMain).BeginInit();
			this.LayoutControlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ColorPickEditPopupControlContainerMain).BeginInit();
			((System.ComponentModel.ISupportInitialize)barManagerMain).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEditColorCursorColour.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEditColorCursorText.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEditColorDefaultBoldBackground.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEditColorDefaultBackground.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEditColorDefaultBoldForeground.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEditColorDefaultForeground.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditUseSystemColours.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditAttemptToUseLogicalPalettes.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditBoldedTextIsADifferentColour.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditAllowTerminalToUseXterm256ColourMode.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditAllowTerminalToSpecifyANSIColours.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditUseBackgroundColourToEraseScreen.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit15BrightWhite.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit14BrightCyan.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit13BrightMagenta.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit12BrightBlue.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit11BrightYellow.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit10BrightGreen.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit9BrightRed.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit8BrightBlack.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit7NormalWhite.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit6NormalCyan.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit5NormalMagenta.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit4NormalBlue.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit3NormalYellow.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit2NormalGreen.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit1NormalRed.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit0NormalBlack.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)Root).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlGroupDashboard).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.TabbedControlGroupColors).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlGroupColorUsage).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemUseBackgroundColourToEraseScreen).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemAllowTerminalToSpecifyANSIColours).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemAllowTerminalToUseXterm256ColourMode).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemBoldedTextIsADifferentColour).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemAttemptToUseLogicalPalettes).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemUseSystemColours).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlGroupNormal).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem0NormalBlack).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem1NormalRed).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem2NormalGreen).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem3NormalYellow).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem4NormalBlue).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem5NormalMagenta).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem6NormalCyan).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem7NormalWhite).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemColorDefaultForeground).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemColorDefaultBackground).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemColorCursorText).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemColorCursorColour).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlGroupBright).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem8BrightBlack).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem9BrightRed).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem10BrightGreen).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem11BrightYellow).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem12BrightBlue).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem13BrightMagenta).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem14BrightCyan).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem15BrightWhite).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemColorDefaultBoldForeground).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemColorDefaultBoldBackground).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.EmptySpaceItemInfo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem3).BeginInit();
			SuspendLayout();
			//
			// LayoutControlMain
			//
			this.LayoutControlMain.AllowCustomizationMenu = false;
			this.LayoutControlMain.Controls.Add(this.ColorPickEditPopupControlContainerMain);
			this.LayoutControlMain.Controls.Add(this.ButtonEditColorCursorColour);
			this.LayoutControlMain.Controls.Add(this.ButtonEditColorCursorText);
			this.LayoutControlMain.Controls.Add(this.ButtonEditColorDefaultBoldBackground);
			this.LayoutControlMain.Controls.Add(this.ButtonEditColorDefaultBackground);
			this.LayoutControlMain.Controls.Add(this.ButtonEditColorDefaultBoldForeground);
			this.LayoutControlMain.Controls.Add(this.ButtonEditColorDefaultForeground);
			this.LayoutControlMain.Controls.Add(this.CheckEditUseSystemColours);
			this.LayoutControlMain.Controls.Add(this.CheckEditAttemptToUseLogicalPalettes);
			this.LayoutControlMain.Controls.Add(this.CheckEditBoldedTextIsADifferentColour);
			this.LayoutControlMain.Controls.Add(this.CheckEditAllowTerminalToUseXterm256ColourMode);
			this.LayoutControlMain.Controls.Add(this.CheckEditAllowTerminalToSpecifyANSIColours);
			this.LayoutControlMain.Controls.Add(this.CheckEditUseBackgroundColourToEraseScreen);
			this.LayoutControlMain.Controls.Add(this.ButtonEdit15BrightWhite);
			this.LayoutControlMain.Controls.Add(this.ButtonEdit14BrightCyan);
			this.LayoutControlMain.Controls.Add(this.ButtonEdit13BrightMagenta);
			this.LayoutControlMain.Controls.Add(this.ButtonEdit12BrightBlue);
			this.LayoutControlMain.Controls.Add(this.ButtonEdit11BrightYellow);
			this.LayoutControlMain.Controls.Add(this.ButtonEdit10BrightGreen);
			this.LayoutControlMain.Controls.Add(this.ButtonEdit9BrightRed);
			this.LayoutControlMain.Controls.Add(this.ButtonEdit8BrightBlack);
			this.LayoutControlMain.Controls.Add(this.ButtonEdit7NormalWhite);
			this.LayoutControlMain.Controls.Add(this.ButtonEdit6NormalCyan);
			this.LayoutControlMain.Controls.Add(this.ButtonEdit5NormalMagenta);
			this.LayoutControlMain.Controls.Add(this.ButtonEdit4NormalBlue);
			this.LayoutControlMain.Controls.Add(this.ButtonEdit3NormalYellow);
			this.LayoutControlMain.Controls.Add(this.ButtonEdit2NormalGreen);
			this.LayoutControlMain.Controls.Add(this.ButtonEdit1NormalRed);
			this.LayoutControlMain.Controls.Add(this.ButtonEdit0NormalBlack);
			this.LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LayoutControlMain.Location = new System.Drawing.Point(10, 10);
			this.LayoutControlMain.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.LayoutControlMain.Name = "LayoutControlMain";
			this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
			this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(813, 101, 250, 350));
			this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
			this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
			this.LayoutControlMain.Root = Root;
			this.LayoutControlMain.Size = new System.Drawing.Size(480, 330);
			this.LayoutControlMain.TabIndex = 0;
			this.LayoutControlMain.Text = "layoutControl1";
			//
			// ColorPickEditPopupControlContainerMain
			//
			this.ColorPickEditPopupControlContainerMain.AutomaticColor = Color.Black;
			this.ColorPickEditPopupControlContainerMain.AutomaticColorButtonCaption = "Automatic";
			this.ColorPickEditPopupControlContainerMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.ColorPickEditPopupControlContainerMain.Location = new System.Drawing.Point(1536, 2003);
			this.ColorPickEditPopupControlContainerMain.Manager = barManagerMain;
			this.ColorPickEditPopupControlContainerMain.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.ColorPickEditPopupControlContainerMain.Name = "ColorPickEditPopupControlContainerMain";
			this.ColorPickEditPopupControlContainerMain.ResultColor = Color.Empty;
			this.ColorPickEditPopupControlContainerMain.Size = new System.Drawing.Size(268, 245);
			this.ColorPickEditPopupControlContainerMain.TabIndex = 9;
			this.ColorPickEditPopupControlContainerMain.TabVisible = false;
			this.ColorPickEditPopupControlContainerMain.Visible = false;
			this.ColorPickEditPopupControlContainerMain.ResultColorChanged += new System.EventHandler<DevExpress.XtraBars.ColorPick.Popup.ColorChangedEventArgs>(ColorEditControlContainer_ResultColorChanged);
			//
			// barManagerMain
			//
			barManagerMain.DockControls.Add(this.barDockControlTop);
			barManagerMain.DockControls.Add(this.barDockControlBottom);
			barManagerMain.DockControls.Add(this.barDockControlLeft);
			barManagerMain.DockControls.Add(this.barDockControlRight);
			barManagerMain.Form = this;
			barManagerMain.MaxItemId = 0;
			//
			// barDockControlTop
			//
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(10, 10);
			this.barDockControlTop.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.barDockControlTop.Size = new System.Drawing.Size(480, 0);
			//
			// barDockControlBottom
			//
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(10, 340);
			this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.barDockControlBottom.Size = new System.Drawing.Size(480, 0);
			//
			// barDockControlLeft
			//
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(10, 10);
			this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 330);
			//
			// barDockControlRight
			//
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(490, 10);
			this.barDockControlRight.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 330);
			//
			// ButtonEditColorCursorColour
			//
			this.ButtonEditColorCursorColour.Location = new System.Drawing.Point(352, 138);
			this.ButtonEditColorCursorColour.MenuManager = barManagerMain;
			this.ButtonEditColorCursorColour.Name = "ButtonEditColorCursorColour";
            this.ButtonEditColorCursorColour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEditColorCursorColour.Size = new System.Drawing.Size(98, 20);
			this.ButtonEditColorCursorColour.StyleController = this.LayoutControlMain;
			this.ButtonEditColorCursorColour.TabIndex = 4;
			this.ButtonEditColorCursorColour.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEditColorCursorColour.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEditColorCursorText
			//
			this.ButtonEditColorCursorText.Location = new System.Drawing.Point(127, 138);
			this.ButtonEditColorCursorText.MenuManager = barManagerMain;
			this.ButtonEditColorCursorText.Name = "ButtonEditColorCursorText";
            this.ButtonEditColorCursorText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEditColorCursorText.Size = new System.Drawing.Size(100, 20);
			this.ButtonEditColorCursorText.StyleController = this.LayoutControlMain;
			this.ButtonEditColorCursorText.TabIndex = 3;
			this.ButtonEditColorCursorText.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEditColorCursorText.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEditColorDefaultBoldBackground
			//
			this.ButtonEditColorDefaultBoldBackground.Location = new System.Drawing.Point(352, 106);
			this.ButtonEditColorDefaultBoldBackground.MenuManager = barManagerMain;
			this.ButtonEditColorDefaultBoldBackground.Name = "ButtonEditColorDefaultBoldBackground";
            this.ButtonEditColorDefaultBoldBackground.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEditColorDefaultBoldBackground.Size = new System.Drawing.Size(98, 20);
			this.ButtonEditColorDefaultBoldBackground.StyleController = this.LayoutControlMain;
			this.ButtonEditColorDefaultBoldBackground.TabIndex = 0;
			this.ButtonEditColorDefaultBoldBackground.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEditColorDefaultBoldBackground.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEditColorDefaultBackground
			//
			this.ButtonEditColorDefaultBackground.Location = new System.Drawing.Point(352, 106);
			this.ButtonEditColorDefaultBackground.MenuManager = barManagerMain;
			this.ButtonEditColorDefaultBackground.Name = "ButtonEditColorDefaultBackground";
            this.ButtonEditColorDefaultBackground.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEditColorDefaultBackground.Size = new System.Drawing.Size(98, 20);
			this.ButtonEditColorDefaultBackground.StyleController = this.LayoutControlMain;
			this.ButtonEditColorDefaultBackground.TabIndex = 2;
			this.ButtonEditColorDefaultBackground.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEditColorDefaultBackground.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEditColorDefaultBoldForeground
			//
			this.ButtonEditColorDefaultBoldForeground.Location = new System.Drawing.Point(127, 106);
			this.ButtonEditColorDefaultBoldForeground.MenuManager = barManagerMain;
			this.ButtonEditColorDefaultBoldForeground.Name = "ButtonEditColorDefaultBoldForeground";
            this.ButtonEditColorDefaultBoldForeground.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEditColorDefaultBoldForeground.Size = new System.Drawing.Size(100, 20);
			this.ButtonEditColorDefaultBoldForeground.StyleController = this.LayoutControlMain;
			this.ButtonEditColorDefaultBoldForeground.TabIndex = 13;
			this.ButtonEditColorDefaultBoldForeground.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEditColorDefaultBoldForeground.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEditColorDefaultForeground
			//
			this.ButtonEditColorDefaultForeground.Location = new System.Drawing.Point(127, 106);
			this.ButtonEditColorDefaultForeground.MenuManager = barManagerMain;
			this.ButtonEditColorDefaultForeground.Name = "ButtonEditColorDefaultForeground";
            this.ButtonEditColorDefaultForeground.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEditColorDefaultForeground.Size = new System.Drawing.Size(100, 20);
			this.ButtonEditColorDefaultForeground.StyleController = this.LayoutControlMain;
			this.ButtonEditColorDefaultForeground.TabIndex = 1;
			this.ButtonEditColorDefaultForeground.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEditColorDefaultForeground.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// CheckEditUseSystemColours
			//
			this.CheckEditUseSystemColours.AutoSizeInLayoutControl = true;
			this.CheckEditUseSystemColours.Location = new System.Drawing.Point(20, 241);
			this.CheckEditUseSystemColours.MenuManager = barManagerMain;
			this.CheckEditUseSystemColours.Name = "CheckEditUseSystemColours";
			this.CheckEditUseSystemColours.Properties.Caption = "Use S&ystem Colors";
			this.CheckEditUseSystemColours.Size = new System.Drawing.Size(107, 15);
			this.CheckEditUseSystemColours.StyleController = this.LayoutControlMain;
			toolTipTitleItem.Text = "Use System Colors";

			toolTipItem.Appearance.Image = ((Image)(componentResourceManager.GetObject("resource.Image")));
			toolTipItem.Appearance.Options.UseImage = true;
			toolTipItem.Image = ((Image)(componentResourceManager.GetObject("toolTipItem1.Image")));
			toolTipItem.LeftIndent = 6;
			toolTipItem.Text = "Enabling this option will cause PuTTY to ignore the configured colors for ‘Default Background/Foreground’ and ‘Cursor Colour/Text’, instead going with the system-wide defaults.";
			superToolTip.Items.Add(toolTipTitleItem);
			superToolTip.Items.Add(toolTipItem);
			this.CheckEditUseSystemColours.SuperTip = superToolTip;
			this.CheckEditUseSystemColours.TabIndex = 6;
			//
			// CheckEditAttemptToUseLogicalPalettes
			//
			this.CheckEditAttemptToUseLogicalPalettes.AutoSizeInLayoutControl = true;
			this.CheckEditAttemptToUseLogicalPalettes.Location = new System.Drawing.Point(20, 214);
			this.CheckEditAttemptToUseLogicalPalettes.MenuManager = barManagerMain;
			this.CheckEditAttemptToUseLogicalPalettes.Name = "CheckEditAttemptToUseLogicalPalettes";
			this.CheckEditAttemptToUseLogicalPalettes.Properties.Caption = "Attempt to Use Logical &Palette";
			this.CheckEditAttemptToUseLogicalPalettes.Size = new System.Drawing.Size(163, 15);
			this.CheckEditAttemptToUseLogicalPalettes.StyleController = this.LayoutControlMain;
			toolTipTitleItem2.Text = "Attempt to Use Logical Palette";

			toolTipItem2.Appearance.Image = ((Image)(componentResourceManager.GetObject("resource.Image1")));
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.Image = ((Image)(componentResourceManager.GetObject("toolTipItem2.Image")));
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "If you are not getting the colours you ask for on an 8-bit display, you can try enabling this option.";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			this.CheckEditAttemptToUseLogicalPalettes.SuperTip = superToolTip2;
			this.CheckEditAttemptToUseLogicalPalettes.TabIndex = 5;
			//
			// CheckEditBoldedTextIsADifferentColour
			//
			this.CheckEditBoldedTextIsADifferentColour.AutoSizeInLayoutControl = true;
			this.CheckEditBoldedTextIsADifferentColour.Location = new System.Drawing.Point(20, 187);
			this.CheckEditBoldedTextIsADifferentColour.MenuManager = barManagerMain;
			this.CheckEditBoldedTextIsADifferentColour.Name = "CheckEditBoldedTextIsADifferentColour";
			this.CheckEditBoldedTextIsADifferentColour.Properties.Caption = "&Bold Text is a Different Color";
			this.CheckEditBoldedTextIsADifferentColour.Size = new System.Drawing.Size(156, 15);
			this.CheckEditBoldedTextIsADifferentColour.StyleController = this.LayoutControlMain;
			toolTipTitleItem3.Text = "Bold Text is a Different Color";

			toolTipItem3.Appearance.Image = ((Image)(componentResourceManager.GetObject("resource.Image2")));
			toolTipItem3.Appearance.Options.UseImage = true;
			toolTipItem3.Image = ((Image)(componentResourceManager.GetObject("toolTipItem3.Image")));
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "If disabled, bold and non-bold text will be displayed in the same colour, and instead the font will change to indicate the difference.";
			superToolTip3.Items.Add(toolTipTitleItem3);
			superToolTip3.Items.Add(toolTipItem3);
			this.CheckEditBoldedTextIsADifferentColour.SuperTip = superToolTip3;
			this.CheckEditBoldedTextIsADifferentColour.TabIndex = 4;
			//
			// CheckEditAllowTerminalToUseXterm256ColourMode
			//
			this.CheckEditAllowTerminalToUseXterm256ColourMode.AutoSizeInLayoutControl = true;
			this.CheckEditAllowTerminalToUseXterm256ColourMode.Location = new System.Drawing.Point(20, 160);
			this.CheckEditAllowTerminalToUseXterm256ColourMode.MenuManager = barManagerMain;
			this.CheckEditAllowTerminalToUseXterm256ColourMode.Name = "CheckEditAllowTerminalToUseXterm256ColourMode";
			this.CheckEditAllowTerminalToUseXterm256ColourMode.Properties.Caption = "Allow Terminal to Use &xterm 256-Color Mode";
			this.CheckEditAllowTerminalToUseXterm256ColourMode.Size = new System.Drawing.Size(230, 15);
			this.CheckEditAllowTerminalToUseXterm256ColourMode.StyleController = this.LayoutControlMain;
			toolTipTitleItem4.Text = "Allow Terminal to Use xterm 256-Color Mode";

			toolTipItem4.Appearance.Image = ((Image)(componentResourceManager.GetObject("resource.Image3")));
			toolTipItem4.Appearance.Options.UseImage = true;
			toolTipItem4.Image = ((Image)(componentResourceManager.GetObject("toolTipItem4.Image")));
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "If disabled, PuTTY will ignore any control sequences sent by the server which use the extended 256-colour mode supported by recent versions of xterm.";
			superToolTip4.Items.Add(toolTipTitleItem4);
			superToolTip4.Items.Add(toolTipItem4);
			this.CheckEditAllowTerminalToUseXterm256ColourMode.SuperTip = superToolTip4;
			this.CheckEditAllowTerminalToUseXterm256ColourMode.TabIndex = 3;
			//
			// CheckEditAllowTerminalToSpecifyANSIColours
			//
			this.CheckEditAllowTerminalToSpecifyANSIColours.AutoSizeInLayoutControl = true;
			this.CheckEditAllowTerminalToSpecifyANSIColours.Location = new System.Drawing.Point(20, 133);
			this.CheckEditAllowTerminalToSpecifyANSIColours.MenuManager = barManagerMain;
			this.CheckEditAllowTerminalToSpecifyANSIColours.Name = "CheckEditAllowTerminalToSpecifyANSIColours";
			this.CheckEditAllowTerminalToSpecifyANSIColours.Properties.Caption = "&Allow Terminal to Specify ANSI Colors";
			this.CheckEditAllowTerminalToSpecifyANSIColours.Size = new System.Drawing.Size(197, 15);
			this.CheckEditAllowTerminalToSpecifyANSIColours.StyleController = this.LayoutControlMain;
			toolTipTitleItem5.Text = "Allow Terminal to Specify ANSI Colors";

			toolTipItem5.Appearance.Image = ((Image)(componentResourceManager.GetObject("resource.Image4")));
			toolTipItem5.Appearance.Options.UseImage = true;
			toolTipItem5.Image = ((Image)(componentResourceManager.GetObject("toolTipItem5.Image")));
			toolTipItem5.LeftIndent = 6;
			toolTipItem5.Text = "If it is disabled, PuTTY will ignore any control sequences sent by the server to request coloured text.";
			superToolTip5.Items.Add(toolTipTitleItem5);
			superToolTip5.Items.Add(toolTipItem5);
			this.CheckEditAllowTerminalToSpecifyANSIColours.SuperTip = superToolTip5;
			this.CheckEditAllowTerminalToSpecifyANSIColours.TabIndex = 2;
			//
			// CheckEditUseBackgroundColourToEraseScreen
			//
			this.CheckEditUseBackgroundColourToEraseScreen.AutoSizeInLayoutControl = true;
			this.CheckEditUseBackgroundColourToEraseScreen.Location = new System.Drawing.Point(20, 106);
			this.CheckEditUseBackgroundColourToEraseScreen.MenuManager = barManagerMain;
			this.CheckEditUseBackgroundColourToEraseScreen.Name = "CheckEditUseBackgroundColourToEraseScreen";
			this.CheckEditUseBackgroundColourToEraseScreen.Properties.Caption = "&Use Background Color to Erase Screen";
			this.CheckEditUseBackgroundColourToEraseScreen.Size = new System.Drawing.Size(202, 15);
			this.CheckEditUseBackgroundColourToEraseScreen.StyleController = this.LayoutControlMain;
			toolTipTitleItem6.Text = "Use Background Color to Erase Screen";

			toolTipItem6.Appearance.Image = ((Image)(componentResourceManager.GetObject("resource.Image5")));
			toolTipItem6.Appearance.Options.UseImage = true;
			toolTipItem6.Image = ((Image)(componentResourceManager.GetObject("toolTipItem6.Image")));
			toolTipItem6.LeftIndent = 6;
			toolTipItem6.Text = "Not all terminals agree on what color to turn the screen when the server sends a ‘clear screen’ sequence.";
			toolTipTitleItem7.LeftIndent = 6;
			toolTipTitleItem7.Text = "Background-color erase can be turned on and off by control sequences sent by the server. This configuration option controls the default state.";
			superToolTip6.Items.Add(toolTipTitleItem6);
			superToolTip6.Items.Add(toolTipItem6);
			superToolTip6.Items.Add(toolTipSeparatorItem);
			superToolTip6.Items.Add(toolTipTitleItem7);
			this.CheckEditUseBackgroundColourToEraseScreen.SuperTip = superToolTip6;
			this.CheckEditUseBackgroundColourToEraseScreen.TabIndex = 1;
			//
			// ButtonEdit15BrightWhite
			//
			this.ButtonEdit15BrightWhite.Location = new System.Drawing.Point(352, 234);
			this.ButtonEdit15BrightWhite.Name = "ButtonEdit15BrightWhite";
			this.ButtonEdit15BrightWhite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEdit15BrightWhite.Size = new System.Drawing.Size(98, 20);
			this.ButtonEdit15BrightWhite.StyleController = this.LayoutControlMain;
			this.ButtonEdit15BrightWhite.TabIndex = 8;
			this.ButtonEdit15BrightWhite.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEdit15BrightWhite.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEdit14BrightCyan
			//
			this.ButtonEdit14BrightCyan.Location = new System.Drawing.Point(127, 234);
			this.ButtonEdit14BrightCyan.Name = "ButtonEdit14BrightCyan";
			this.ButtonEdit14BrightCyan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEdit14BrightCyan.Size = new System.Drawing.Size(100, 20);
			this.ButtonEdit14BrightCyan.StyleController = this.LayoutControlMain;
			this.ButtonEdit14BrightCyan.TabIndex = 7;
			this.ButtonEdit14BrightCyan.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEdit14BrightCyan.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEdit13BrightMagenta
			//
			this.ButtonEdit13BrightMagenta.Location = new System.Drawing.Point(352, 202);
			this.ButtonEdit13BrightMagenta.Name = "ButtonEdit13BrightMagenta";
			this.ButtonEdit13BrightMagenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEdit13BrightMagenta.Size = new System.Drawing.Size(98, 20);
			this.ButtonEdit13BrightMagenta.StyleController = this.LayoutControlMain;
			this.ButtonEdit13BrightMagenta.TabIndex = 6;
			this.ButtonEdit13BrightMagenta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEdit13BrightMagenta.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEdit12BrightBlue
			//
			this.ButtonEdit12BrightBlue.Location = new System.Drawing.Point(127, 202);
			this.ButtonEdit12BrightBlue.Name = "ButtonEdit12BrightBlue";
			this.ButtonEdit12BrightBlue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEdit12BrightBlue.Size = new System.Drawing.Size(100, 20);
			this.ButtonEdit12BrightBlue.StyleController = this.LayoutControlMain;
			this.ButtonEdit12BrightBlue.TabIndex = 5;
			this.ButtonEdit12BrightBlue.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEdit12BrightBlue.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEdit11BrightYellow
			//
			this.ButtonEdit11BrightYellow.Location = new System.Drawing.Point(352, 170);
			this.ButtonEdit11BrightYellow.Name = "ButtonEdit11BrightYellow";
			this.ButtonEdit11BrightYellow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEdit11BrightYellow.Size = new System.Drawing.Size(98, 20);
			this.ButtonEdit11BrightYellow.StyleController = this.LayoutControlMain;
			this.ButtonEdit11BrightYellow.TabIndex = 4;
			this.ButtonEdit11BrightYellow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEdit11BrightYellow.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEdit10BrightGreen
			//
			this.ButtonEdit10BrightGreen.Location = new System.Drawing.Point(127, 170);
			this.ButtonEdit10BrightGreen.Name = "ButtonEdit10BrightGreen";
			this.ButtonEdit10BrightGreen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEdit10BrightGreen.Size = new System.Drawing.Size(100, 20);
			this.ButtonEdit10BrightGreen.StyleController = this.LayoutControlMain;
			this.ButtonEdit10BrightGreen.TabIndex = 3;
			this.ButtonEdit10BrightGreen.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEdit10BrightGreen.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEdit9BrightRed
			//
			this.ButtonEdit9BrightRed.Location = new System.Drawing.Point(352, 138);
			this.ButtonEdit9BrightRed.Name = "ButtonEdit9BrightRed";
			this.ButtonEdit9BrightRed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEdit9BrightRed.Size = new System.Drawing.Size(98, 20);
			this.ButtonEdit9BrightRed.StyleController = this.LayoutControlMain;
			this.ButtonEdit9BrightRed.TabIndex = 2;
			this.ButtonEdit9BrightRed.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEdit9BrightRed.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEdit8BrightBlack
			//
			this.ButtonEdit8BrightBlack.Location = new System.Drawing.Point(127, 138);
			this.ButtonEdit8BrightBlack.Name = "ButtonEdit8BrightBlack";
			this.ButtonEdit8BrightBlack.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEdit8BrightBlack.Size = new System.Drawing.Size(100, 20);
			this.ButtonEdit8BrightBlack.StyleController = this.LayoutControlMain;
			this.ButtonEdit8BrightBlack.TabIndex = 1;
			this.ButtonEdit8BrightBlack.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEdit8BrightBlack.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEdit7NormalWhite
			//
			this.ButtonEdit7NormalWhite.Location = new System.Drawing.Point(352, 266);
			this.ButtonEdit7NormalWhite.Name = "ButtonEdit7NormalWhite";
			this.ButtonEdit7NormalWhite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEdit7NormalWhite.Size = new System.Drawing.Size(98, 20);
			this.ButtonEdit7NormalWhite.StyleController = this.LayoutControlMain;
			this.ButtonEdit7NormalWhite.TabIndex = 12;
			this.ButtonEdit7NormalWhite.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEdit7NormalWhite.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEdit6NormalCyan
			//
			this.ButtonEdit6NormalCyan.Location = new System.Drawing.Point(127, 266);
			this.ButtonEdit6NormalCyan.Name = "ButtonEdit6NormalCyan";
			this.ButtonEdit6NormalCyan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEdit6NormalCyan.Size = new System.Drawing.Size(100, 20);
			this.ButtonEdit6NormalCyan.StyleController = this.LayoutControlMain;
			this.ButtonEdit6NormalCyan.TabIndex = 11;
			this.ButtonEdit6NormalCyan.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEdit6NormalCyan.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEdit5NormalMagenta
			//
			this.ButtonEdit5NormalMagenta.Location = new System.Drawing.Point(352, 234);
			this.ButtonEdit5NormalMagenta.Name = "ButtonEdit5NormalMagenta";
			this.ButtonEdit5NormalMagenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEdit5NormalMagenta.Size = new System.Drawing.Size(98, 20);
			this.ButtonEdit5NormalMagenta.StyleController = this.LayoutControlMain;
			this.ButtonEdit5NormalMagenta.TabIndex = 10;
			this.ButtonEdit5NormalMagenta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEdit5NormalMagenta.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEdit4NormalBlue
			//
			this.ButtonEdit4NormalBlue.Location = new System.Drawing.Point(127, 234);
			this.ButtonEdit4NormalBlue.Name = "ButtonEdit4NormalBlue";
			this.ButtonEdit4NormalBlue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEdit4NormalBlue.Size = new System.Drawing.Size(100, 20);
			this.ButtonEdit4NormalBlue.StyleController = this.LayoutControlMain;
			this.ButtonEdit4NormalBlue.TabIndex = 9;
			this.ButtonEdit4NormalBlue.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEdit4NormalBlue.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEdit3NormalYellow
			//
			this.ButtonEdit3NormalYellow.Location = new System.Drawing.Point(352, 202);
			this.ButtonEdit3NormalYellow.Name = "ButtonEdit3NormalYellow";
			this.ButtonEdit3NormalYellow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEdit3NormalYellow.Size = new System.Drawing.Size(98, 20);
			this.ButtonEdit3NormalYellow.StyleController = this.LayoutControlMain;
			this.ButtonEdit3NormalYellow.TabIndex = 8;
			this.ButtonEdit3NormalYellow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEdit3NormalYellow.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEdit2NormalGreen
			//
			this.ButtonEdit2NormalGreen.Location = new System.Drawing.Point(127, 202);
			this.ButtonEdit2NormalGreen.Name = "ButtonEdit2NormalGreen";
			this.ButtonEdit2NormalGreen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEdit2NormalGreen.Size = new System.Drawing.Size(100, 20);
			this.ButtonEdit2NormalGreen.StyleController = this.LayoutControlMain;
			this.ButtonEdit2NormalGreen.TabIndex = 7;
			this.ButtonEdit2NormalGreen.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEdit2NormalGreen.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEdit1NormalRed
			//
			this.ButtonEdit1NormalRed.Location = new System.Drawing.Point(352, 170);
			this.ButtonEdit1NormalRed.Name = "ButtonEdit1NormalRed";
			this.ButtonEdit1NormalRed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEdit1NormalRed.Size = new System.Drawing.Size(98, 20);
			this.ButtonEdit1NormalRed.StyleController = this.LayoutControlMain;
			this.ButtonEdit1NormalRed.TabIndex = 6;
			this.ButtonEdit1NormalRed.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEdit1NormalRed.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// ButtonEdit0NormalBlack
			//
			this.ButtonEdit0NormalBlack.Location = new System.Drawing.Point(127, 170);
			this.ButtonEdit0NormalBlack.Name = "ButtonEdit0NormalBlack";
			this.ButtonEdit0NormalBlack.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.ButtonEdit0NormalBlack.Size = new System.Drawing.Size(100, 20);
			this.ButtonEdit0NormalBlack.StyleController = this.LayoutControlMain;
			this.ButtonEdit0NormalBlack.TabIndex = 5;
			this.ButtonEdit0NormalBlack.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEdit0NormalBlack_ButtonClick);
			this.ButtonEdit0NormalBlack.EditValueChanged += new System.EventHandler(ButtonEdit0NormalBlack_EditValueChanged);
			//
			// Root
			//
			Root.AppearanceItemCaption.Options.UseTextOptions = true;
			Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			Root.CustomizationFormText = "Root";
			Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlGroupDashboard});
			Root.Location = new System.Drawing.Point(0, 0);
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			Root.Size = new System.Drawing.Size(480, 330);
			Root.Text = "Root";
			Root.TextVisible = false;
			//
			// LayoutControlGroupDashboard
			//
			this.LayoutControlGroupDashboard.CustomizationFormText = "layoutControlGroup2";
			this.LayoutControlGroupDashboard.GroupBordersVisible = false;
			this.LayoutControlGroupDashboard.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TabbedControlGroupColors,
            this.EmptySpaceItemInfo});
			this.LayoutControlGroupDashboard.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlGroupDashboard.Name = "LayoutControlGroupDashboard";
			this.LayoutControlGroupDashboard.Size = new System.Drawing.Size(480, 330);
			this.LayoutControlGroupDashboard.Text = "Web Page Preview";
			//
			// TabbedControlGroupColors
			//
			this.TabbedControlGroupColors.CustomizationFormText = "TabbedControlGroupColors";
			this.TabbedControlGroupColors.Location = new System.Drawing.Point(0, 64);
			this.TabbedControlGroupColors.Name = "TabbedControlGroupColors";
			this.TabbedControlGroupColors.SelectedTabPage = this.LayoutControlGroupColorUsage;
			this.TabbedControlGroupColors.SelectedTabPageIndex = 0;
			this.TabbedControlGroupColors.Size = new System.Drawing.Size(480, 266);
			this.TabbedControlGroupColors.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.TabbedControlGroupColors.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlGroupColorUsage,
            this.LayoutControlGroupNormal,
            this.LayoutControlGroupBright});
			this.TabbedControlGroupColors.Text = "TabbedControlGroupColors";
			//
			// LayoutControlGroupColorUsage
			//
			this.LayoutControlGroupColorUsage.CustomizationFormText = "Color Usage";
			this.LayoutControlGroupColorUsage.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemUseBackgroundColourToEraseScreen,
            this.LayoutControlItemAllowTerminalToSpecifyANSIColours,
            this.LayoutControlItemAllowTerminalToUseXterm256ColourMode,
            this.LayoutControlItemBoldedTextIsADifferentColour,
            this.LayoutControlItemAttemptToUseLogicalPalettes,
            this.LayoutControlItemUseSystemColours,
            this.emptySpaceItem3});
			this.LayoutControlGroupColorUsage.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlGroupColorUsage.Name = "LayoutControlGroupColorUsage";
			this.LayoutControlGroupColorUsage.Size = new System.Drawing.Size(448, 212);
			this.LayoutControlGroupColorUsage.Text = "Color Usage";
			//
			// LayoutControlItemUseBackgroundColourToEraseScreen
			//
			this.LayoutControlItemUseBackgroundColourToEraseScreen.Control = this.CheckEditUseBackgroundColourToEraseScreen;
			this.LayoutControlItemUseBackgroundColourToEraseScreen.CustomizationFormText = "LayoutControlItemUseBackgroundColourToEraseScreen";
			this.LayoutControlItemUseBackgroundColourToEraseScreen.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlItemUseBackgroundColourToEraseScreen.Name = "LayoutControlItemUseBackgroundColourToEraseScreen";
			this.LayoutControlItemUseBackgroundColourToEraseScreen.Size = new System.Drawing.Size(448, 27);
			this.LayoutControlItemUseBackgroundColourToEraseScreen.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemUseBackgroundColourToEraseScreen.Text = "LayoutControlItemUseBackgroundColourToEraseScreen";
			this.LayoutControlItemUseBackgroundColourToEraseScreen.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemUseBackgroundColourToEraseScreen.TextToControlDistance = 0;
			this.LayoutControlItemUseBackgroundColourToEraseScreen.TextVisible = false;
			//
			// LayoutControlItemAllowTerminalToSpecifyANSIColours
			//
			this.LayoutControlItemAllowTerminalToSpecifyANSIColours.Control = this.CheckEditAllowTerminalToSpecifyANSIColours;
			this.LayoutControlItemAllowTerminalToSpecifyANSIColours.CustomizationFormText = "LayoutControlItemAllowTerminalToSpecifyANSIColours";
			this.LayoutControlItemAllowTerminalToSpecifyANSIColours.Location = new System.Drawing.Point(0, 27);
			this.LayoutControlItemAllowTerminalToSpecifyANSIColours.Name = "LayoutControlItemAllowTerminalToSpecifyANSIColours";
			this.LayoutControlItemAllowTerminalToSpecifyANSIColours.Size = new System.Drawing.Size(448, 27);
			this.LayoutControlItemAllowTerminalToSpecifyANSIColours.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemAllowTerminalToSpecifyANSIColours.Text = "LayoutControlItemAllowTerminalToSpecifyANSIColours";
			this.LayoutControlItemAllowTerminalToSpecifyANSIColours.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemAllowTerminalToSpecifyANSIColours.TextToControlDistance = 0;
			this.LayoutControlItemAllowTerminalToSpecifyANSIColours.TextVisible = false;
			//
			// LayoutControlItemAllowTerminalToUseXterm256ColourMode
			//
			this.LayoutControlItemAllowTerminalToUseXterm256ColourMode.Control = this.CheckEditAllowTerminalToUseXterm256ColourMode;
			this.LayoutControlItemAllowTerminalToUseXterm256ColourMode.CustomizationFormText = "LayoutControlItemAllowTerminalToUseXterm256ColourMode";
			this.LayoutControlItemAllowTerminalToUseXterm256ColourMode.Location = new System.Drawing.Point(0, 54);
			this.LayoutControlItemAllowTerminalToUseXterm256ColourMode.Name = "LayoutControlItemAllowTerminalToUseXterm256ColourMode";
			this.LayoutControlItemAllowTerminalToUseXterm256ColourMode.Size = new System.Drawing.Size(448, 27);
			this.LayoutControlItemAllowTerminalToUseXterm256ColourMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemAllowTerminalToUseXterm256ColourMode.Text = "LayoutControlItemAllowTerminalToUseXterm256ColourMode";
			this.LayoutControlItemAllowTerminalToUseXterm256ColourMode.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemAllowTerminalToUseXterm256ColourMode.TextToControlDistance = 0;
			this.LayoutControlItemAllowTerminalToUseXterm256ColourMode.TextVisible = false;
			//
			// LayoutControlItemBoldedTextIsADifferentColour
			//
			this.LayoutControlItemBoldedTextIsADifferentColour.Control = this.CheckEditBoldedTextIsADifferentColour;
			this.LayoutControlItemBoldedTextIsADifferentColour.CustomizationFormText = "LayoutControlItemBoldedTextIsADifferentColour";
			this.LayoutControlItemBoldedTextIsADifferentColour.Location = new System.Drawing.Point(0, 81);
			this.LayoutControlItemBoldedTextIsADifferentColour.Name = "LayoutControlItemBoldedTextIsADifferentColour";
			this.LayoutControlItemBoldedTextIsADifferentColour.Size = new System.Drawing.Size(448, 27);
			this.LayoutControlItemBoldedTextIsADifferentColour.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemBoldedTextIsADifferentColour.Text = "LayoutControlItemBoldedTextIsADifferentColour";
			this.LayoutControlItemBoldedTextIsADifferentColour.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemBoldedTextIsADifferentColour.TextToControlDistance = 0;
			this.LayoutControlItemBoldedTextIsADifferentColour.TextVisible = false;
			//
			// LayoutControlItemAttemptToUseLogicalPalettes
			//
			this.LayoutControlItemAttemptToUseLogicalPalettes.Control = this.CheckEditAttemptToUseLogicalPalettes;
			this.LayoutControlItemAttemptToUseLogicalPalettes.CustomizationFormText = "LayoutControlItemAttemptToUseLogicalPalettes";
			this.LayoutControlItemAttemptToUseLogicalPalettes.Location = new System.Drawing.Point(0, 108);
			this.LayoutControlItemAttemptToUseLogicalPalettes.Name = "LayoutControlItemAttemptToUseLogicalPalettes";
			this.LayoutControlItemAttemptToUseLogicalPalettes.Size = new System.Drawing.Size(448, 27);
			this.LayoutControlItemAttemptToUseLogicalPalettes.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemAttemptToUseLogicalPalettes.Text = "LayoutControlItemAttemptToUseLogicalPalettes";
			this.LayoutControlItemAttemptToUseLogicalPalettes.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemAttemptToUseLogicalPalettes.TextToControlDistance = 0;
			this.LayoutControlItemAttemptToUseLogicalPalettes.TextVisible = false;
			//
			// LayoutControlItemUseSystemColours
			//
			this.LayoutControlItemUseSystemColours.Control = this.CheckEditUseSystemColours;
			this.LayoutControlItemUseSystemColours.CustomizationFormText = "LayoutControlItemUseSystemColours";
			this.LayoutControlItemUseSystemColours.Location = new System.Drawing.Point(0, 135);
			this.LayoutControlItemUseSystemColours.Name = "LayoutControlItemUseSystemColours";
			this.LayoutControlItemUseSystemColours.Size = new System.Drawing.Size(448, 27);
			this.LayoutControlItemUseSystemColours.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemUseSystemColours.Text = "LayoutControlItemUseSystemColours";
			this.LayoutControlItemUseSystemColours.TextSize = new System.Drawing.Size(0, 0);
			this.LayoutControlItemUseSystemColours.TextToControlDistance = 0;
			this.LayoutControlItemUseSystemColours.TextVisible = false;
			//
			// LayoutControlGroupNormal
			//
			this.LayoutControlGroupNormal.CustomizationFormText = "Normal Colors";
			this.LayoutControlGroupNormal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItem0NormalBlack,
            this.LayoutControlItem1NormalRed,
            this.LayoutControlItem2NormalGreen,
            this.LayoutControlItem3NormalYellow,
            this.LayoutControlItem4NormalBlue,
            this.LayoutControlItem5NormalMagenta,
            this.LayoutControlItem6NormalCyan,
            this.LayoutControlItem7NormalWhite,
            this.LayoutControlItemColorDefaultForeground,
            this.LayoutControlItemColorDefaultBackground,
            this.LayoutControlItemColorCursorText,
            this.LayoutControlItemColorCursorColour,
            this.emptySpaceItem1});
			this.LayoutControlGroupNormal.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlGroupNormal.Name = "LayoutControlGroupNormal";
			this.LayoutControlGroupNormal.Size = new System.Drawing.Size(448, 212);
			this.LayoutControlGroupNormal.Text = "Normal Colors";
			//
			// LayoutControlItem0NormalBlack
			//
			this.LayoutControlItem0NormalBlack.Control = this.ButtonEdit0NormalBlack;
			this.LayoutControlItem0NormalBlack.CustomizationFormText = "&Black:";
			this.LayoutControlItem0NormalBlack.Location = new System.Drawing.Point(0, 64);
			this.LayoutControlItem0NormalBlack.Name = "LayoutControlItem0NormalBlack";
			this.LayoutControlItem0NormalBlack.Size = new System.Drawing.Size(225, 32);
			this.LayoutControlItem0NormalBlack.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItem0NormalBlack.Text = "&Black:";
			this.LayoutControlItem0NormalBlack.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItem1NormalRed
			//
			this.LayoutControlItem1NormalRed.Control = this.ButtonEdit1NormalRed;
			this.LayoutControlItem1NormalRed.CustomizationFormText = "&Red:";
			this.LayoutControlItem1NormalRed.Location = new System.Drawing.Point(225, 64);
			this.LayoutControlItem1NormalRed.Name = "LayoutControlItem1NormalRed";
			this.LayoutControlItem1NormalRed.Size = new System.Drawing.Size(223, 32);
			this.LayoutControlItem1NormalRed.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItem1NormalRed.Text = "&Red:";
			this.LayoutControlItem1NormalRed.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItem2NormalGreen
			//
			this.LayoutControlItem2NormalGreen.Control = this.ButtonEdit2NormalGreen;
			this.LayoutControlItem2NormalGreen.CustomizationFormText = "&Green:";
			this.LayoutControlItem2NormalGreen.Location = new System.Drawing.Point(0, 96);
			this.LayoutControlItem2NormalGreen.Name = "LayoutControlItem2NormalGreen";
			this.LayoutControlItem2NormalGreen.Size = new System.Drawing.Size(225, 32);
			this.LayoutControlItem2NormalGreen.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItem2NormalGreen.Text = "&Green:";
			this.LayoutControlItem2NormalGreen.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItem3NormalYellow
			//
			this.LayoutControlItem3NormalYellow.Control = this.ButtonEdit3NormalYellow;
			this.LayoutControlItem3NormalYellow.CustomizationFormText = "&Yellow:";
			this.LayoutControlItem3NormalYellow.Location = new System.Drawing.Point(225, 96);
			this.LayoutControlItem3NormalYellow.Name = "LayoutControlItem3NormalYellow";
			this.LayoutControlItem3NormalYellow.Size = new System.Drawing.Size(223, 32);
			this.LayoutControlItem3NormalYellow.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItem3NormalYellow.Text = "&Yellow:";
			this.LayoutControlItem3NormalYellow.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItem4NormalBlue
			//
			this.LayoutControlItem4NormalBlue.Control = this.ButtonEdit4NormalBlue;
			this.LayoutControlItem4NormalBlue.CustomizationFormText = "Bl&ue:";
			this.LayoutControlItem4NormalBlue.Location = new System.Drawing.Point(0, 128);
			this.LayoutControlItem4NormalBlue.Name = "LayoutControlItem4NormalBlue";
			this.LayoutControlItem4NormalBlue.Size = new System.Drawing.Size(225, 32);
			this.LayoutControlItem4NormalBlue.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItem4NormalBlue.Text = "Bl&ue:";
			this.LayoutControlItem4NormalBlue.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItem5NormalMagenta
			//
			this.LayoutControlItem5NormalMagenta.Control = this.ButtonEdit5NormalMagenta;
			this.LayoutControlItem5NormalMagenta.CustomizationFormText = "&Magenta:";
			this.LayoutControlItem5NormalMagenta.Location = new System.Drawing.Point(225, 128);
			this.LayoutControlItem5NormalMagenta.Name = "LayoutControlItem5NormalMagenta";
			this.LayoutControlItem5NormalMagenta.Size = new System.Drawing.Size(223, 32);
			this.LayoutControlItem5NormalMagenta.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItem5NormalMagenta.Text = "&Magenta:";
			this.LayoutControlItem5NormalMagenta.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItem6NormalCyan
			//
			this.LayoutControlItem6NormalCyan.Control = this.ButtonEdit6NormalCyan;
			this.LayoutControlItem6NormalCyan.CustomizationFormText = "Cya&n:";
			this.LayoutControlItem6NormalCyan.Location = new System.Drawing.Point(0, 160);
			this.LayoutControlItem6NormalCyan.Name = "LayoutControlItem6NormalCyan";
			this.LayoutControlItem6NormalCyan.Size = new System.Drawing.Size(225, 32);
			this.LayoutControlItem6NormalCyan.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItem6NormalCyan.Text = "Cya&n:";
			this.LayoutControlItem6NormalCyan.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItem7NormalWhite
			//
			this.LayoutControlItem7NormalWhite.Control = this.ButtonEdit7NormalWhite;
			this.LayoutControlItem7NormalWhite.CustomizationFormText = "&White:";
			this.LayoutControlItem7NormalWhite.Location = new System.Drawing.Point(225, 160);
			this.LayoutControlItem7NormalWhite.Name = "LayoutControlItem7NormalWhite";
			this.LayoutControlItem7NormalWhite.Size = new System.Drawing.Size(223, 32);
			this.LayoutControlItem7NormalWhite.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItem7NormalWhite.Text = "&White:";
			this.LayoutControlItem7NormalWhite.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItemColorDefaultForeground
			//
			this.LayoutControlItemColorDefaultForeground.Control = this.ButtonEditColorDefaultForeground;
			this.LayoutControlItemColorDefaultForeground.CustomizationFormText = "Default &Foreground:";
			this.LayoutControlItemColorDefaultForeground.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlItemColorDefaultForeground.Name = "LayoutControlItemColorDefaultForeground";
			this.LayoutControlItemColorDefaultForeground.Size = new System.Drawing.Size(225, 32);
			this.LayoutControlItemColorDefaultForeground.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemColorDefaultForeground.Text = "Default &Foreground:";
			this.LayoutControlItemColorDefaultForeground.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItemColorDefaultBackground
			//
			this.LayoutControlItemColorDefaultBackground.Control = this.ButtonEditColorDefaultBackground;
			this.LayoutControlItemColorDefaultBackground.CustomizationFormText = "Default B&ackground:";
			this.LayoutControlItemColorDefaultBackground.Location = new System.Drawing.Point(225, 0);
			this.LayoutControlItemColorDefaultBackground.Name = "LayoutControlItemColorDefaultBackground";
			this.LayoutControlItemColorDefaultBackground.Size = new System.Drawing.Size(223, 32);
			this.LayoutControlItemColorDefaultBackground.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemColorDefaultBackground.Text = "Default B&ackground:";
			this.LayoutControlItemColorDefaultBackground.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItemColorCursorText
			//
			this.LayoutControlItemColorCursorText.Control = this.ButtonEditColorCursorText;
			this.LayoutControlItemColorCursorText.CustomizationFormText = "Cursor Te&xt:";
			this.LayoutControlItemColorCursorText.Location = new System.Drawing.Point(0, 32);
			this.LayoutControlItemColorCursorText.Name = "LayoutControlItemColorCursorText";
			this.LayoutControlItemColorCursorText.Size = new System.Drawing.Size(225, 32);
			this.LayoutControlItemColorCursorText.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemColorCursorText.Text = "Cursor Te&xt:";
			this.LayoutControlItemColorCursorText.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItemColorCursorColour
			//
			this.LayoutControlItemColorCursorColour.Control = this.ButtonEditColorCursorColour;
			this.LayoutControlItemColorCursorColour.CustomizationFormText = "Cur&sor Color:";
			this.LayoutControlItemColorCursorColour.Location = new System.Drawing.Point(225, 32);
			this.LayoutControlItemColorCursorColour.Name = "LayoutControlItemColorCursorColour";
			this.LayoutControlItemColorCursorColour.Size = new System.Drawing.Size(223, 32);
			this.LayoutControlItemColorCursorColour.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemColorCursorColour.Text = "Cur&sor Color:";
			this.LayoutControlItemColorCursorColour.TextSize = new System.Drawing.Size(98, 13);
			//
			// emptySpaceItem1
			//
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 192);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(448, 20);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			//
			// LayoutControlGroupBright
			//
			this.LayoutControlGroupBright.CustomizationFormText = "Bright Colors";
			this.LayoutControlGroupBright.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItem8BrightBlack,
            this.LayoutControlItem9BrightRed,
            this.LayoutControlItem10BrightGreen,
            this.LayoutControlItem11BrightYellow,
            this.LayoutControlItem12BrightBlue,
            this.LayoutControlItem13BrightMagenta,
            this.LayoutControlItem14BrightCyan,
            this.LayoutControlItem15BrightWhite,
            this.LayoutControlItemColorDefaultBoldForeground,
            this.LayoutControlItemColorDefaultBoldBackground,
            this.emptySpaceItem2});
			this.LayoutControlGroupBright.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlGroupBright.Name = "LayoutControlGroupBright";
			this.LayoutControlGroupBright.Size = new System.Drawing.Size(448, 212);
			this.LayoutControlGroupBright.Text = "Bright Colors";
			//
			// LayoutControlItem8BrightBlack
			//
			this.LayoutControlItem8BrightBlack.Control = this.ButtonEdit8BrightBlack;
			this.LayoutControlItem8BrightBlack.CustomizationFormText = "&Black:";
			this.LayoutControlItem8BrightBlack.Location = new System.Drawing.Point(0, 32);
			this.LayoutControlItem8BrightBlack.Name = "LayoutControlItem8BrightBlack";
			this.LayoutControlItem8BrightBlack.Size = new System.Drawing.Size(225, 32);
			this.LayoutControlItem8BrightBlack.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItem8BrightBlack.Text = "&Black:";
			this.LayoutControlItem8BrightBlack.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItem9BrightRed
			//
			this.LayoutControlItem9BrightRed.Control = this.ButtonEdit9BrightRed;
			this.LayoutControlItem9BrightRed.CustomizationFormText = "&Red:";
			this.LayoutControlItem9BrightRed.Location = new System.Drawing.Point(225, 32);
			this.LayoutControlItem9BrightRed.Name = "LayoutControlItem9BrightRed";
			this.LayoutControlItem9BrightRed.Size = new System.Drawing.Size(223, 32);
			this.LayoutControlItem9BrightRed.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItem9BrightRed.Text = "&Red:";
			this.LayoutControlItem9BrightRed.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItem10BrightGreen
			//
			this.LayoutControlItem10BrightGreen.Control = this.ButtonEdit10BrightGreen;
			this.LayoutControlItem10BrightGreen.CustomizationFormText = "&Green:";
			this.LayoutControlItem10BrightGreen.Location = new System.Drawing.Point(0, 64);
			this.LayoutControlItem10BrightGreen.Name = "LayoutControlItem10BrightGreen";
			this.LayoutControlItem10BrightGreen.Size = new System.Drawing.Size(225, 32);
			this.LayoutControlItem10BrightGreen.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItem10BrightGreen.Text = "&Green:";
			this.LayoutControlItem10BrightGreen.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItem11BrightYellow
			//
			this.LayoutControlItem11BrightYellow.Control = this.ButtonEdit11BrightYellow;
			this.LayoutControlItem11BrightYellow.CustomizationFormText = "&Yellow:";
			this.LayoutControlItem11BrightYellow.Location = new System.Drawing.Point(225, 64);
			this.LayoutControlItem11BrightYellow.Name = "LayoutControlItem11BrightYellow";
			this.LayoutControlItem11BrightYellow.Size = new System.Drawing.Size(223, 32);
			this.LayoutControlItem11BrightYellow.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItem11BrightYellow.Text = "&Yellow:";
			this.LayoutControlItem11BrightYellow.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItem12BrightBlue
			//
			this.LayoutControlItem12BrightBlue.Control = this.ButtonEdit12BrightBlue;
			this.LayoutControlItem12BrightBlue.CustomizationFormText = "Bl&ue:";
			this.LayoutControlItem12BrightBlue.Location = new System.Drawing.Point(0, 96);
			this.LayoutControlItem12BrightBlue.Name = "LayoutControlItem12BrightBlue";
			this.LayoutControlItem12BrightBlue.Size = new System.Drawing.Size(225, 32);
			this.LayoutControlItem12BrightBlue.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItem12BrightBlue.Text = "Bl&ue:";
			this.LayoutControlItem12BrightBlue.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItem13BrightMagenta
			//
			this.LayoutControlItem13BrightMagenta.Control = this.ButtonEdit13BrightMagenta;
			this.LayoutControlItem13BrightMagenta.CustomizationFormText = "&Magenta:";
			this.LayoutControlItem13BrightMagenta.Location = new System.Drawing.Point(225, 96);
			this.LayoutControlItem13BrightMagenta.Name = "LayoutControlItem13BrightMagenta";
			this.LayoutControlItem13BrightMagenta.Size = new System.Drawing.Size(223, 32);
			this.LayoutControlItem13BrightMagenta.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItem13BrightMagenta.Text = "&Magenta:";
			this.LayoutControlItem13BrightMagenta.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItem14BrightCyan
			//
			this.LayoutControlItem14BrightCyan.Control = this.ButtonEdit14BrightCyan;
			this.LayoutControlItem14BrightCyan.CustomizationFormText = "Cya&n:";
			this.LayoutControlItem14BrightCyan.Location = new System.Drawing.Point(0, 128);
			this.LayoutControlItem14BrightCyan.Name = "LayoutControlItem14BrightCyan";
			this.LayoutControlItem14BrightCyan.Size = new System.Drawing.Size(225, 32);
			this.LayoutControlItem14BrightCyan.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItem14BrightCyan.Text = "Cya&n:";
			this.LayoutControlItem14BrightCyan.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItem15BrightWhite
			//
			this.LayoutControlItem15BrightWhite.Control = this.ButtonEdit15BrightWhite;
			this.LayoutControlItem15BrightWhite.CustomizationFormText = "&White:";
			this.LayoutControlItem15BrightWhite.Location = new System.Drawing.Point(225, 128);
			this.LayoutControlItem15BrightWhite.Name = "LayoutControlItem15BrightWhite";
			this.LayoutControlItem15BrightWhite.Size = new System.Drawing.Size(223, 32);
			this.LayoutControlItem15BrightWhite.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItem15BrightWhite.Text = "&White:";
			this.LayoutControlItem15BrightWhite.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItemColorDefaultBoldForeground
			//
			this.LayoutControlItemColorDefaultBoldForeground.Control = this.ButtonEditColorDefaultBoldForeground;
			this.LayoutControlItemColorDefaultBoldForeground.CustomizationFormText = "Default &Foreground:";
			this.LayoutControlItemColorDefaultBoldForeground.Location = new System.Drawing.Point(0, 0);
			this.LayoutControlItemColorDefaultBoldForeground.Name = "LayoutControlItemColorDefaultBoldForeground";
			this.LayoutControlItemColorDefaultBoldForeground.Size = new System.Drawing.Size(225, 32);
			this.LayoutControlItemColorDefaultBoldForeground.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemColorDefaultBoldForeground.Text = "Default &Foreground:";
			this.LayoutControlItemColorDefaultBoldForeground.TextSize = new System.Drawing.Size(98, 13);
			//
			// LayoutControlItemColorDefaultBoldBackground
			//
			this.LayoutControlItemColorDefaultBoldBackground.Control = this.ButtonEditColorDefaultBoldBackground;
			this.LayoutControlItemColorDefaultBoldBackground.CustomizationFormText = "Default B&ackground:";
			this.LayoutControlItemColorDefaultBoldBackground.Location = new System.Drawing.Point(225, 0);
			this.LayoutControlItemColorDefaultBoldBackground.Name = "LayoutControlItemColorDefaultBoldBackground";
			this.LayoutControlItemColorDefaultBoldBackground.Size = new System.Drawing.Size(223, 32);
			this.LayoutControlItemColorDefaultBoldBackground.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemColorDefaultBoldBackground.Text = "Default B&ackground:";
			this.LayoutControlItemColorDefaultBoldBackground.TextSize = new System.Drawing.Size(98, 13);
			//
			// emptySpaceItem2
			//
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 160);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(448, 52);
			this.emptySpaceItem2.Text = "emptySpaceItem2";
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			//
			// EmptySpaceItemInfo
			//
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.EmptySpaceItemInfo.CustomizationFormText = "Configure color usage in PuTTY and the colors used for the terminal. The bright" +
    " colors tab allows you to configure the PuTTY bold colors.";
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
			this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(202, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
			this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfo.Text = "Configure color usage in PuTTY and the colors used for the terminal. The bright" +
    " colors tab allows you to configure the PuTTY bold colors.";
			this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(98, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			//
			// emptySpaceItem3
			//
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
			this.emptySpaceItem3.Location = new System.Drawing.Point(0, 162);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(448, 50);
			this.emptySpaceItem3.Text = "emptySpaceItem3";
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			//
			// ColorsPage
			//
			Appearance.Font = new Font("Segoe UI", 9F);
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			Controls.Add(this.LayoutControlMain);
			Controls.Add(this.barDockControlLeft);
			Controls.Add(this.barDockControlRight);
			Controls.Add(this.barDockControlBottom);
			Controls.Add(this.barDockControlTop);
			MinimumSize = new System.Drawing.Size(0, 0);
			Name = "ColorsPage";
			Size = new System.Drawing.Size(500, 350);
			Controls.SetChildIndex(this.barDockControlTop, 0);
			Controls.SetChildIndex(this.barDockControlBottom, 0);
			Controls.SetChildIndex(this.barDockControlRight, 0);
			Controls.SetChildIndex(this.barDockControlLeft, 0);
			Controls.SetChildIndex(this.LayoutControlMain, 0);
			((System.ComponentModel.ISupportInitialize)PopupMenuBulkEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlMain).EndInit();
			this.LayoutControlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.ColorPickEditPopupControlContainerMain).EndInit();
			((System.ComponentModel.ISupportInitialize)barManagerMain).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEditColorCursorColour.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEditColorCursorText.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEditColorDefaultBoldBackground.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEditColorDefaultBackground.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEditColorDefaultBoldForeground.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEditColorDefaultForeground.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditUseSystemColours.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditAttemptToUseLogicalPalettes.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditBoldedTextIsADifferentColour.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditAllowTerminalToUseXterm256ColourMode.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditAllowTerminalToSpecifyANSIColours.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CheckEditUseBackgroundColourToEraseScreen.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit15BrightWhite.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit14BrightCyan.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit13BrightMagenta.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit12BrightBlue.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit11BrightYellow.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit10BrightGreen.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit9BrightRed.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit8BrightBlack.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit7NormalWhite.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit6NormalCyan.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit5NormalMagenta.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit4NormalBlue.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit3NormalYellow.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit2NormalGreen.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit1NormalRed.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ButtonEdit0NormalBlack.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)Root).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlGroupDashboard).EndInit();
			((System.ComponentModel.ISupportInitialize)this.TabbedControlGroupColors).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlGroupColorUsage).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemUseBackgroundColourToEraseScreen).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemAllowTerminalToSpecifyANSIColours).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemAllowTerminalToUseXterm256ColourMode).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemBoldedTextIsADifferentColour).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemAttemptToUseLogicalPalettes).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemUseSystemColours).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlGroupNormal).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem0NormalBlack).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem1NormalRed).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem2NormalGreen).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem3NormalYellow).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem4NormalBlue).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem5NormalMagenta).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem6NormalCyan).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem7NormalWhite).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemColorDefaultForeground).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemColorDefaultBackground).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemColorCursorText).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemColorCursorColour).EndInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlGroupBright).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem8BrightBlack).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem9BrightRed).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem10BrightGreen).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem11BrightYellow).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem12BrightBlue).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem13BrightMagenta).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem14BrightCyan).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItem15BrightWhite).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemColorDefaultBoldForeground).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LayoutControlItemColorDefaultBoldBackground).EndInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.EmptySpaceItemInfo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.emptySpaceItem3).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// Replaces the English captions, the header text and image, and the six check-box tooltips
		/// set in InitializeComponent with translated versions, the tooltips being built by
		/// ToolTipFactory. The same source strings are translated again in SetPageFromObject and
		/// ValidatePage. Changing a wording here means changing it there too, so that labels,
		/// override names and error messages keep matching.
		/// </summary>
		public override void LoadLanguageAndResources()
		{
			base.LoadLanguageAndResources();
			// EmptySpaceItemInfo serves as the page banner. Its caption carries the text, and this
			// 48x48 image sits beside it, 10 pixels away as set by ImageToTextDistance.
			EmptySpaceItemInfo.Image = PageImages.PageColors_48x48;
			EmptySpaceItemInfo.Text = Localizer.Translate("Configure color usage in PuTTY and the colors used for the terminal. The bright colors tab allows you to configure the PuTTY bold colors.");
			LayoutControlGroupColorUsage.Text = Localizer.Translate("&Color Usage");
			CheckEditUseBackgroundColourToEraseScreen.Text = Localizer.Translate("&Use Background Color to Erase Screen");
			// This is the only tooltip given a non-empty second paragraph. That matches the
			// version built in InitializeComponent, which had a separator and an extra title item.
			CheckEditUseBackgroundColourToEraseScreen.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Use Background Color to Erase Screen").StripAccelerator(), Localizer.Translate("Not all terminals agree on what color to turn the screen when the server sends a ‘clear screen’ sequence."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Background-color erase can be turned on and off by control sequences sent by the server. This configuration option controls the default state."), "");
			CheckEditAllowTerminalToSpecifyANSIColours.Text = Localizer.Translate("&Allow Terminal to Specify ANSI Colors");
			CheckEditAllowTerminalToSpecifyANSIColours.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Allow Terminal to Specify ANSI Colors").StripAccelerator(), Localizer.Translate("If it is disabled, PuTTY will ignore any control sequences sent by the server to request coloured text."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
			CheckEditAllowTerminalToUseXterm256ColourMode.Text = Localizer.Translate("Allow Terminal to Use &xterm 256-Color Mode");
			CheckEditAllowTerminalToUseXterm256ColourMode.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Allow Terminal to Use &xterm 256-Color Mode").StripAccelerator(), Localizer.Translate("If disabled, PuTTY will ignore any control sequences sent by the server which use the extended 256-colour mode supported by recent versions of xterm."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
			CheckEditBoldedTextIsADifferentColour.Text = Localizer.Translate("&Bold Text is a Different Color");
			CheckEditBoldedTextIsADifferentColour.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Bold Text is a Different Color").StripAccelerator(), Localizer.Translate("If disabled, bold and non-bold text will be displayed in the same colour, and instead the font will change to indicate the difference."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
			CheckEditAttemptToUseLogicalPalettes.Text = Localizer.Translate("Attempt to Use Logical &Palette");
			CheckEditAttemptToUseLogicalPalettes.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Attempt to Use Logical &Palette").StripAccelerator(), Localizer.Translate("If you are not getting the colours you ask for on an 8-bit display, you can try enabling this option."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
			CheckEditUseSystemColours.Text = Localizer.Translate("Use S&ystem Colors");
			CheckEditUseSystemColours.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Use S&ystem Colors").StripAccelerator(), Localizer.Translate("Enabling this option will cause PuTTY to ignore the configured colors for ‘Default Background/Foreground’ and ‘Cursor Colour/Text’, instead going with the system-wide defaults."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
			LayoutControlGroupNormal.Text = Localizer.Translate("&Normal Colors");
			LayoutControlItemColorDefaultForeground.Text = Localizer.Translate("Default &Foreground").AppendColon();
			LayoutControlItemColorDefaultBackground.Text = Localizer.Translate("Default B&ackground").AppendColon();
			LayoutControlItemColorCursorText.Text = Localizer.Translate("Cursor Te&xt").AppendColon();
			LayoutControlItemColorCursorColour.Text = Localizer.Translate("Cur&sor Color").AppendColon();
			LayoutControlItem0NormalBlack.Text = Localizer.Translate("&Black").AppendColon();
			LayoutControlItem1NormalRed.Text = Localizer.Translate("&Red").AppendColon();
			LayoutControlItem2NormalGreen.Text = Localizer.Translate("&Green").AppendColon();
			LayoutControlItem3NormalYellow.Text = Localizer.Translate("&Yellow").AppendColon();
			LayoutControlItem4NormalBlue.Text = Localizer.Translate("Bl&ue").AppendColon();
			LayoutControlItem5NormalMagenta.Text = Localizer.Translate("&Magenta").AppendColon();
			LayoutControlItem6NormalCyan.Text = Localizer.Translate("Cya&n").AppendColon();
			LayoutControlItem7NormalWhite.Text = Localizer.Translate("&White").AppendColon();
			LayoutControlGroupBright.Text = Localizer.Translate("&Bright Colors");
			LayoutControlItemColorDefaultBoldForeground.Text = Localizer.Translate("Default &Foreground");
			LayoutControlItemColorDefaultBoldBackground.Text = Localizer.Translate("Default B&ackground");
			LayoutControlItem8BrightBlack.Text = Localizer.Translate("&Black");
			LayoutControlItem9BrightRed.Text = Localizer.Translate("&Red");
			LayoutControlItem10BrightGreen.Text = Localizer.Translate("&Green");
			LayoutControlItem11BrightYellow.Text = Localizer.Translate("&Yellow");
			LayoutControlItem12BrightBlue.Text = Localizer.Translate("Bl&ue");
			LayoutControlItem13BrightMagenta.Text = Localizer.Translate("&Magenta");
			LayoutControlItem14BrightCyan.Text = Localizer.Translate("Cya&n");
			LayoutControlItem15BrightWhite.Text = Localizer.Translate("&White");
		}

		/// <summary>
		/// Registers 28 overrides, one for each setting on the page, and then loads the
		/// connection's values into the editors. If given any type other than RoyalSSHConnection,
		/// it throws after the overrides have been added, and the message names the type it
		/// received.
		/// </summary>
		public override void SetPageFromObject(object dataObject)
		{
			base.SetPageFromObject(dataObject);
			// Each bulk-edit override is registered under the same id as the RoyalSSHConnection
			// property it covers. RefreshOverrideStates and OnOverrideChanged look overrides up by
			// these ids, so all three lists must change together.
			AddOverride("UseBackgroundColourToEraseScreen", Localizer.Translate("&Use Background Color to Erase Screen").StripAccelerator(), "UseBackgroundColourToEraseScreen", false);
			AddOverride("AllowTerminalToSpecifyANSIColours", Localizer.Translate("&Allow Terminal to Specify ANSI Colors").StripAccelerator(), "AllowTerminalToSpecifyANSIColours", false);
			AddOverride("AllowTerminalToUseXterm256ColourMode", Localizer.Translate("Allow Terminal to Use &xterm 256-Color Mode").StripAccelerator(), "AllowTerminalToUseXterm256ColourMode", false);
			AddOverride("BoldedTextIsADifferentColour", Localizer.Translate("&Bold Text is a Different Color").StripAccelerator(), "BoldedTextIsADifferentColour", false);
			AddOverride("AttemptToUseLogicalPalettes", Localizer.Translate("Attempt to Use Logical &Palette").StripAccelerator(), "AttemptToUseLogicalPalettes", false);
			AddOverride("UseSystemColours", Localizer.Translate("Use S&ystem Colors").StripAccelerator(), "UseSystemColours", false);
			// Colour overrides are named as the label followed by its group in parentheses, with
			// the accelerator removed. An example is "Default Foreground (Normal Colors)". The
			// group suffix keeps the same-named labels on the Normal and Bright tabs apart.
			AddOverride("ColorDefaultForeground", string.Format("{0} ({1})", Localizer.Translate("Default &Foreground").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator()), "ColorDefaultForeground", false);
			AddOverride("ColorDefaultBackground", string.Format("{0} ({1})", Localizer.Translate("Default B&ackground").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator()), "ColorDefaultBackground", false);
			AddOverride("ColorCursorText", string.Format("{0} ({1})", Localizer.Translate("Cursor Te&xt").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator()), "ColorCursorText", false);
			AddOverride("ColorCursorColour", string.Format("{0} ({1})", Localizer.Translate("Cur&sor Color").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator()), "ColorCursorColour", false);
			// The final argument is true only here and for the Black entry of the bright group.
			// Every other override passes false.
			AddOverride("CustomPalette0NormalBlack", string.Format("{0} ({1})", Localizer.Translate("&Black").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator()), "CustomPalette0NormalBlack", true);
			AddOverride("CustomPalette1NormalRed", string.Format("{0} ({1})", Localizer.Translate("&Red").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator()), "CustomPalette1NormalRed", false);
			AddOverride("CustomPalette2NormalGreen", string.Format("{0} ({1})", Localizer.Translate("&Green").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator()), "CustomPalette2NormalGreen", false);
			AddOverride("CustomPalette3NormalYellow", string.Format("{0} ({1})", Localizer.Translate("&Yellow").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator()), "CustomPalette3NormalYellow", false);
			AddOverride("CustomPalette4NormalBlue", string.Format("{0} ({1})", Localizer.Translate("Bl&ue").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator()), "CustomPalette4NormalBlue", false);
			AddOverride("CustomPalette5NormalMagenta", string.Format("{0} ({1})", Localizer.Translate("&Magenta").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator()), "CustomPalette5NormalMagenta", false);
			AddOverride("CustomPalette6NormalCyan", string.Format("{0} ({1})", Localizer.Translate("Cya&n").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator()), "CustomPalette6NormalCyan", false);
			AddOverride("CustomPalette7NormalWhite", string.Format("{0} ({1})", Localizer.Translate("&White").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator()), "CustomPalette7NormalWhite", false);
			AddOverride("ColorDefaultBoldForeground", string.Format("{0} ({1})", Localizer.Translate("Default &Foreground").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator()), "ColorDefaultBoldForeground", false);
			AddOverride("ColorDefaultBoldBackground", string.Format("{0} ({1})", Localizer.Translate("Default B&ackground").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator()), "ColorDefaultBoldBackground", false);
			AddOverride("CustomPalette8BrightBlack", string.Format("{0} ({1})", Localizer.Translate("&Black").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator()), "CustomPalette8BrightBlack", true);
			AddOverride("CustomPalette9BrightRed", string.Format("{0} ({1})", Localizer.Translate("&Red").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator()), "CustomPalette9BrightRed", false);
			AddOverride("CustomPalette10BrightGreen", string.Format("{0} ({1})", Localizer.Translate("&Green").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator()), "CustomPalette10BrightGreen", false);
			AddOverride("CustomPalette11BrightYellow", string.Format("{0} ({1})", Localizer.Translate("&Yellow").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator()), "CustomPalette11BrightYellow", false);
			AddOverride("CustomPalette12BrightBlue", string.Format("{0} ({1})", Localizer.Translate("Bl&ue").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator()), "CustomPalette12BrightBlue", false);
			AddOverride("CustomPalette13BrightMagenta", string.Format("{0} ({1})", Localizer.Translate("&Magenta").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator()), "CustomPalette13BrightMagenta", false);
			AddOverride("CustomPalette14BrightCyan", string.Format("{0} ({1})", Localizer.Translate("Cya&n").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator()), "CustomPalette14BrightCyan", false);
			AddOverride("CustomPalette15BrightWhite", string.Format("{0} ({1})", Localizer.Translate("&White").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator()), "CustomPalette15BrightWhite", false);
			if (!(dataObject is RoyalSSHConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));
			}
			RoyalSSHConnection royalSSHConnection = (RoyalSSHConnection)dataObject;
			// Each assignment here is mirrored in UpdateObjectFromPage. Setting a colour editor's
			// Text changes its edit value, which lets the shared EditValueChanged handler redraw
			// that editor's swatch.
			CheckEditUseBackgroundColourToEraseScreen.Checked = royalSSHConnection.UseBackgroundColourToEraseScreen;
			CheckEditAllowTerminalToSpecifyANSIColours.Checked = royalSSHConnection.AllowTerminalToSpecifyANSIColours;
			CheckEditAllowTerminalToUseXterm256ColourMode.Checked = royalSSHConnection.AllowTerminalToUseXterm256ColourMode;
			CheckEditBoldedTextIsADifferentColour.Checked = royalSSHConnection.BoldedTextIsADifferentColour;
			CheckEditAttemptToUseLogicalPalettes.Checked = royalSSHConnection.AttemptToUseLogicalPalettes;
			CheckEditUseSystemColours.Checked = royalSSHConnection.UseSystemColours;
			// Colours are copied as text and not parsed here. A stored value that cannot be parsed
			// therefore loads as it is, and is reported only when ValidatePage runs.
			ButtonEditColorDefaultForeground.Text = royalSSHConnection.ColorDefaultForeground;
			ButtonEditColorDefaultBackground.Text = royalSSHConnection.ColorDefaultBackground;
			ButtonEditColorCursorText.Text = royalSSHConnection.ColorCursorText;
			ButtonEditColorCursorColour.Text = royalSSHConnection.ColorCursorColour;
			ButtonEdit0NormalBlack.Text = royalSSHConnection.CustomPalette0NormalBlack;
			ButtonEdit1NormalRed.Text = royalSSHConnection.CustomPalette1NormalRed;
			ButtonEdit2NormalGreen.Text = royalSSHConnection.CustomPalette2NormalGreen;
			ButtonEdit3NormalYellow.Text = royalSSHConnection.CustomPalette3NormalYellow;
			ButtonEdit4NormalBlue.Text = royalSSHConnection.CustomPalette4NormalBlue;
			ButtonEdit5NormalMagenta.Text = royalSSHConnection.CustomPalette5NormalMagenta;
			ButtonEdit6NormalCyan.Text = royalSSHConnection.CustomPalette6NormalCyan;
			ButtonEdit7NormalWhite.Text = royalSSHConnection.CustomPalette7NormalWhite;
			ButtonEditColorDefaultBoldForeground.Text = royalSSHConnection.ColorDefaultBoldForeground;
			ButtonEditColorDefaultBoldBackground.Text = royalSSHConnection.ColorDefaultBoldBackground;
			ButtonEdit8BrightBlack.Text = royalSSHConnection.CustomPalette8BrightBlack;
			ButtonEdit9BrightRed.Text = royalSSHConnection.CustomPalette9BrightRed;
			ButtonEdit10BrightGreen.Text = royalSSHConnection.CustomPalette10BrightGreen;
			ButtonEdit11BrightYellow.Text = royalSSHConnection.CustomPalette11BrightYellow;
			ButtonEdit12BrightBlue.Text = royalSSHConnection.CustomPalette12BrightBlue;
			ButtonEdit13BrightMagenta.Text = royalSSHConnection.CustomPalette13BrightMagenta;
			ButtonEdit14BrightCyan.Text = royalSSHConnection.CustomPalette14BrightCyan;
			ButtonEdit15BrightWhite.Text = royalSSHConnection.CustomPalette15BrightWhite;
		}

		/// <summary>
		/// Changes the connection object that dataObject already refers to and never replaces the
		/// reference. The type check and exception message are the same as in SetPageFromObject.
		/// </summary>
		public override void UpdateObjectFromPage(ref object dataObject)
		{
			base.UpdateObjectFromPage(ref dataObject);
			if (!(dataObject is RoyalSSHConnection))
			{
				throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));
			}
			RoyalSSHConnection royalSSHConnection = (RoyalSSHConnection)dataObject;
			// All fields are written back unconditionally, including colour text that has not been
			// validated. ValidatePage has to be called separately to reject bad colours.
			royalSSHConnection.UseBackgroundColourToEraseScreen = CheckEditUseBackgroundColourToEraseScreen.Checked;
			royalSSHConnection.AllowTerminalToSpecifyANSIColours = CheckEditAllowTerminalToSpecifyANSIColours.Checked;
			royalSSHConnection.AllowTerminalToUseXterm256ColourMode = CheckEditAllowTerminalToUseXterm256ColourMode.Checked;
			royalSSHConnection.BoldedTextIsADifferentColour = CheckEditBoldedTextIsADifferentColour.Checked;
			royalSSHConnection.AttemptToUseLogicalPalettes = CheckEditAttemptToUseLogicalPalettes.Checked;
			royalSSHConnection.UseSystemColours = CheckEditUseSystemColours.Checked;
			royalSSHConnection.ColorDefaultForeground = ButtonEditColorDefaultForeground.Text;
			royalSSHConnection.ColorDefaultBackground = ButtonEditColorDefaultBackground.Text;
			royalSSHConnection.ColorCursorText = ButtonEditColorCursorText.Text;
			royalSSHConnection.ColorCursorColour = ButtonEditColorCursorColour.Text;
			royalSSHConnection.CustomPalette0NormalBlack = ButtonEdit0NormalBlack.Text;
			royalSSHConnection.CustomPalette1NormalRed = ButtonEdit1NormalRed.Text;
			royalSSHConnection.CustomPalette2NormalGreen = ButtonEdit2NormalGreen.Text;
			royalSSHConnection.CustomPalette3NormalYellow = ButtonEdit3NormalYellow.Text;
			royalSSHConnection.CustomPalette4NormalBlue = ButtonEdit4NormalBlue.Text;
			royalSSHConnection.CustomPalette5NormalMagenta = ButtonEdit5NormalMagenta.Text;
			royalSSHConnection.CustomPalette6NormalCyan = ButtonEdit6NormalCyan.Text;
			royalSSHConnection.CustomPalette7NormalWhite = ButtonEdit7NormalWhite.Text;
			royalSSHConnection.ColorDefaultBoldForeground = ButtonEditColorDefaultBoldForeground.Text;
			royalSSHConnection.ColorDefaultBoldBackground = ButtonEditColorDefaultBoldBackground.Text;
			royalSSHConnection.CustomPalette8BrightBlack = ButtonEdit8BrightBlack.Text;
			royalSSHConnection.CustomPalette9BrightRed = ButtonEdit9BrightRed.Text;
			royalSSHConnection.CustomPalette10BrightGreen = ButtonEdit10BrightGreen.Text;
			royalSSHConnection.CustomPalette11BrightYellow = ButtonEdit11BrightYellow.Text;
			royalSSHConnection.CustomPalette12BrightBlue = ButtonEdit12BrightBlue.Text;
			royalSSHConnection.CustomPalette13BrightMagenta = ButtonEdit13BrightMagenta.Text;
			royalSSHConnection.CustomPalette14BrightCyan = ButtonEdit14BrightCyan.Text;
			royalSSHConnection.CustomPalette15BrightWhite = ButtonEdit15BrightWhite.Text;
		}

		/// <summary>
		/// Asks the host for the ConnectionType value exposed by the page titled with the
		/// translated "Terminal" name. The lookup key is that translated title, so it relies on
		/// both pages using the same translation.
		/// </summary>
		public override void RefreshAvailability()
		{
			base.RefreshAvailability();
			// ToLower makes the prefix test case-insensitive. On a match, the message is shown
			// with a third argument of true and the method returns early, skipping the clearing
			// call below.
			if ((Host.GetInformationFromOtherPropertyPage(Localizer.Translate("Terminal"), "ConnectionType") as string).ToLower().StartsWith("putty"))
			{
				SetPageMessage(Localizer.Translate("Colors are not available because the current terminal connection is configured to use an existing PuTTY session."), null, true);
				return;
			}
			// Clears the message with false. When the connection type no longer matches, an
			// earlier message is removed.
			SetPageMessage(string.Empty, null, false);
		}

		/// <summary>
		/// Parses each of the 22 colour texts in page order with ColorTranslator.FromHtml and
		/// discards the result; all that matters is whether parsing throws. Before each parse, text
		/// is set to that field's label, so the catch can name the field that failed. Checking
		/// stops at the first failure, so later fields go unchecked until the next call.
		/// </summary>
		public override bool ValidatePage()
		{
			string text = string.Empty;
			bool result;
			try
			{
				text = string.Format("{0} ({1})", Localizer.Translate("Default &Foreground").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEditColorDefaultForeground.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("Default B&ackground").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEditColorDefaultBackground.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("Cursor Te&xt").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEditColorCursorText.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("Cur&sor Color").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEditColorCursorColour.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("&Black").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEdit0NormalBlack.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("&Red").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEdit1NormalRed.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("&Green").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEdit2NormalGreen.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("&Yellow").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEdit3NormalYellow.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("Bl&ue").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEdit4NormalBlue.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("&Magenta").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEdit5NormalMagenta.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("Cya&n").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEdit6NormalCyan.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("&White").StripAccelerator(), Localizer.Translate("&Normal Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEdit7NormalWhite.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("Default &Foreground").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEditColorDefaultBoldForeground.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("Default B&ackground").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEditColorDefaultBoldBackground.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("&Black").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEdit8BrightBlack.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("&Red").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEdit9BrightRed.Text);
				// Example: if the Green field on the Bright tab holds unparsable text, text was
				// last set to "Green (Bright Colors)", and the error message names that field.
				text = string.Format("{0} ({1})", Localizer.Translate("&Green").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEdit10BrightGreen.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("&Yellow").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEdit11BrightYellow.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("Bl&ue").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEdit12BrightBlue.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("&Magenta").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEdit13BrightMagenta.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("Cya&n").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEdit14BrightCyan.Text);
				text = string.Format("{0} ({1})", Localizer.Translate("&White").StripAccelerator(), Localizer.Translate("&Bright Colors").StripAccelerator());
				ColorTranslator.FromHtml(ButtonEdit15BrightWhite.Text);
				result = true;
			}
			catch
			{
				// The catch takes any exception thrown in the try block. It stores the formatted
				// message in ErrorMessage, which GetErrorMessage hands to the host.
				ErrorMessage = Localizer.Format("The color specified for '{0}' is not a valid color.", new object[]
				{
					text
				});
				result = false;
			}
			return result;
		}

		/// <summary>
		/// ValidatePage sets ErrorMessage only when it fails, so this value describes the most
		/// recent false result.
		/// </summary>
		public override string GetErrorMessage()
		{
			return ErrorMessage;
		}

		/// <summary>
		/// Each call returns a new page with its own controls and its own picker.
		/// </summary>
		public static ColorsPage2 Create()
		{
			return new ColorsPage2();
		}

		/// <summary>
		/// The page title is translated again on every call.
		/// </summary>
		public static string GetPageName()
		{
			return Localizer.Translate("Colors");
		}

		/// <summary>
		/// A 16x16 icon from the same PageImages set as the 48x48 banner image used in
		/// LoadLanguageAndResources.
		/// </summary>
		public static Image GetPageIcon()
		{
			return PageImages.PageColors_16x16;
		}

		/// <summary>
		/// Ties the bulk-edit overrides to the visible tab. The call with no id comes first; then
		/// the branch for the selected tab enables only that tab's ids. Color Usage has six, Normal
		/// Colors twelve and Bright Colors ten, 28 in all, matching the AddOverride list. A tab
		/// page outside these three enables none.
		/// </summary>
		protected override void RefreshOverrideStates()
		{
			base.RefreshOverrideStates();
			SetOverrideEnabled(false);
			// Tab pages are compared by reference against the three group fields, not by caption,
			// so translated captions do not affect the choice.
			if (TabbedControlGroupColors.SelectedTabPage == LayoutControlGroupColorUsage)
			{
				SetOverrideEnabled(true, "UseBackgroundColourToEraseScreen");
				SetOverrideEnabled(true, "AllowTerminalToSpecifyANSIColours");
				SetOverrideEnabled(true, "AllowTerminalToUseXterm256ColourMode");
				SetOverrideEnabled(true, "BoldedTextIsADifferentColour");
				SetOverrideEnabled(true, "AttemptToUseLogicalPalettes");
				SetOverrideEnabled(true, "UseSystemColours");
				return;
			}
			if (TabbedControlGroupColors.SelectedTabPage == LayoutControlGroupNormal)
			{
				SetOverrideEnabled(true, "ColorDefaultForeground");
				SetOverrideEnabled(true, "ColorDefaultBackground");
				SetOverrideEnabled(true, "ColorCursorText");
				SetOverrideEnabled(true, "ColorCursorColour");
				SetOverrideEnabled(true, "CustomPalette0NormalBlack");
				SetOverrideEnabled(true, "CustomPalette1NormalRed");
				SetOverrideEnabled(true, "CustomPalette2NormalGreen");
				SetOverrideEnabled(true, "CustomPalette3NormalYellow");
				SetOverrideEnabled(true, "CustomPalette4NormalBlue");
				SetOverrideEnabled(true, "CustomPalette5NormalMagenta");
				SetOverrideEnabled(true, "CustomPalette6NormalCyan");
				SetOverrideEnabled(true, "CustomPalette7NormalWhite");
				return;
			}
			if (TabbedControlGroupColors.SelectedTabPage == LayoutControlGroupBright)
			{
				SetOverrideEnabled(true, "ColorDefaultBoldForeground");
				SetOverrideEnabled(true, "ColorDefaultBoldBackground");
				SetOverrideEnabled(true, "CustomPalette8BrightBlack");
				SetOverrideEnabled(true, "CustomPalette9BrightRed");
				SetOverrideEnabled(true, "CustomPalette10BrightGreen");
				SetOverrideEnabled(true, "CustomPalette11BrightYellow");
				SetOverrideEnabled(true, "CustomPalette12BrightBlue");
				SetOverrideEnabled(true, "CustomPalette13BrightMagenta");
				SetOverrideEnabled(true, "CustomPalette14BrightCyan");
				SetOverrideEnabled(true, "CustomPalette15BrightWhite");
			}
		}

		/// <summary>
		/// Enables an editor when its override is checked and disables it when the override is
		/// unchecked, matching on the override id. For example, checking the
		/// CustomPalette9BrightRed override enables ButtonEdit9BrightRed.
		/// </summary>
		protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
		{
			base.OnOverrideChanged(eventArgs);
			string id = eventArgs.Override.Id;
			// An id with no case here is ignored. A new field needs a case here, a SetDefaultValue
			// call and a SetOverrideEnabled call.
			switch (id)
			{
				case "UseBackgroundColourToEraseScreen":
					CheckEditUseBackgroundColourToEraseScreen.Enabled = eventArgs.Override.Checked;
					break;
				case "AllowTerminalToSpecifyANSIColours":
					CheckEditAllowTerminalToSpecifyANSIColours.Enabled = eventArgs.Override.Checked;
					break;
				case "AllowTerminalToUseXterm256ColourMode":
					CheckEditAllowTerminalToUseXterm256ColourMode.Enabled = eventArgs.Override.Checked;
					break;
				case "BoldedTextIsADifferentColour":
					CheckEditBoldedTextIsADifferentColour.Enabled = eventArgs.Override.Checked;
					break;
				case "AttemptToUseLogicalPalettes":
					CheckEditAttemptToUseLogicalPalettes.Enabled = eventArgs.Override.Checked;
					break;
				case "UseSystemColours":
					CheckEditUseSystemColours.Enabled = eventArgs.Override.Checked;
					break;
				case "ColorDefaultForeground":
					ButtonEditColorDefaultForeground.Enabled = eventArgs.Override.Checked;
					break;
				case "ColorDefaultBackground":
					ButtonEditColorDefaultBackground.Enabled = eventArgs.Override.Checked;
					break;
				case "ColorCursorText":
					ButtonEditColorCursorText.Enabled = eventArgs.Override.Checked;
					break;
				case "ColorCursorColour":
					ButtonEditColorCursorColour.Enabled = eventArgs.Override.Checked;
					break;
				case "CustomPalette0NormalBlack":
					ButtonEdit0NormalBlack.Enabled = eventArgs.Override.Checked;
					break;
				case "CustomPalette1NormalRed":
					ButtonEdit1NormalRed.Enabled = eventArgs.Override.Checked;
					break;
				case "CustomPalette2NormalGreen":
					ButtonEdit2NormalGreen.Enabled = eventArgs.Override.Checked;
					break;
				case "CustomPalette3NormalYellow":
					ButtonEdit3NormalYellow.Enabled = eventArgs.Override.Checked;
					break;
				case "CustomPalette4NormalBlue":
					ButtonEdit4NormalBlue.Enabled = eventArgs.Override.Checked;
					break;
				case "CustomPalette5NormalMagenta":
					ButtonEdit5NormalMagenta.Enabled = eventArgs.Override.Checked;
					break;
				case "CustomPalette6NormalCyan":
					ButtonEdit6NormalCyan.Enabled = eventArgs.Override.Checked;
					break;
				case "CustomPalette7NormalWhite":
					ButtonEdit7NormalWhite.Enabled = eventArgs.Override.Checked;
					break;
				case "ColorDefaultBoldForeground":
					ButtonEditColorDefaultBoldForeground.Enabled = eventArgs.Override.Checked;
					break;
				case "ColorDefaultBoldBackground":
					ButtonEditColorDefaultBoldBackground.Enabled = eventArgs.Override.Checked;
					break;
				case "CustomPalette8BrightBlack":
					ButtonEdit8BrightBlack.Enabled = eventArgs.Override.Checked;
					break;
				case "CustomPalette9BrightRed":
					ButtonEdit9BrightRed.Enabled = eventArgs.Override.Checked;
					break;
				case "CustomPalette10BrightGreen":
					ButtonEdit10BrightGreen.Enabled = eventArgs.Override.Checked;
					break;
				case "CustomPalette11BrightYellow":
					ButtonEdit11BrightYellow.Enabled = eventArgs.Override.Checked;
					break;
				case "CustomPalette12BrightBlue":
					ButtonEdit12BrightBlue.Enabled = eventArgs.Override.Checked;
					break;
				case "CustomPalette13BrightMagenta":
					ButtonEdit13BrightMagenta.Enabled = eventArgs.Override.Checked;
					break;
				case "CustomPalette14BrightCyan":
					ButtonEdit14BrightCyan.Enabled = eventArgs.Override.Checked;
					break;
				case "CustomPalette15BrightWhite":
					ButtonEdit15BrightWhite.Enabled = eventArgs.Override.Checked;
					break;
			}
		}

		/// <summary>
		/// Shared by all 22 colour editors, which are told apart by sender. The editor is stored
		/// before the popup opens, because the picker reports its choice through a separate event
		/// that carries no link to the editor.
		/// </summary>
		private void ButtonEdit0NormalBlack_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
            selectedButtonEdit = (DevExpress.XtraEditors.ButtonEdit)sender;
            // Places the popup at the editor's top-right corner in screen coordinates. For a
            // 100-pixel-wide editor whose top-left corner is at screen (500, 300), the point (100,
            // 0) maps to (600, 300).
            Point point = selectedButtonEdit.PointToScreen(new Point(selectedButtonEdit.Width, 0));
			// Passes barManagerMain, the same manager assigned to the container's Manager in
			// InitializeComponent.
			ColorPickEditPopupControlContainerMain.ShowPopup(barManagerMain, point);
		}

		/// <summary>
		/// Rebuilds the swatch from the editor's current text on every change, so typing, loading
		/// and picking all refresh it. Buttons[0] is the single glyph button each editor receives
		/// in InitializeComponent.
		/// </summary>
		private void ButtonEdit0NormalBlack_EditValueChanged(object sender, EventArgs e)
		{
			ButtonEdit buttonEdit = (ButtonEdit)sender;
			// Kind is set back to Glyph on every change, so the button shows the Image assigned
			// below and not a predefined icon.
			buttonEdit.Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
			// Image transparency is turned off so that no part of the colour swatch is drawn
			// transparent.
			buttonEdit.Properties.Buttons[0].EnableImageTransparency = false;
			// The swatch is built from whatever text is in the editor, even before ValidatePage
			// has checked it.
			buttonEdit.Properties.Buttons[0].Image = ImageHelper.CreateColorIconFromHtml(buttonEdit.Text, default(Color));
		}

		/// <summary>
		/// Writes the picked colour, formatted by ToHtmlColor, into the editor recorded at the last
		/// button click; the "{0}" pattern passes it through unchanged. The new text then follows
		/// the same path as typed text: the EditValueChanged handler redraws the swatch, and
		/// ValidatePage later parses it.
		/// </summary>
		private void ColorEditControlContainer_ResultColorChanged(object sender, DevExpress.XtraBars.ColorPick.Popup.ColorChangedEventArgs e)
		{
			selectedButtonEdit.Text = "{0}".FormatWith(new object[]
			{
				gallelia.DradaVik.StringExtensions.ToHtmlColor(e.Color)
			});
		}

		/// <summary>
		/// Disposes the components container, which owns barManagerMain because the manager was
		/// created with it. Base disposal then disposes the child controls.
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
		/// The editor whose glyph button was clicked most recently. The one shared picker writes
		/// its result here. The field keeps its value after the popup closes and is replaced on the
		/// next click.
		/// </summary>
		private ButtonEdit selectedButtonEdit;

		/// <summary>
		/// Created first in InitializeComponent. barManagerMain is registered with it, and Dispose
		/// releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private LayoutControl LayoutControlMain;

		/// <summary>
		/// One hidden picker shared by every colour editor. Visible and TabVisible are false, so it
		/// appears only through ShowPopup. Its ResultColorChanged event is the only way a picked
		/// colour reaches an editor.
		/// </summary>
		private ColorPickEditPopupControlContainer ColorPickEditPopupControlContainerMain;

		private ButtonEdit ButtonEdit15BrightWhite;

		private ButtonEdit ButtonEdit14BrightCyan;

		private ButtonEdit ButtonEdit13BrightMagenta;

		private ButtonEdit ButtonEdit12BrightBlue;

		private ButtonEdit ButtonEdit11BrightYellow;

		private ButtonEdit ButtonEdit10BrightGreen;

		private ButtonEdit ButtonEdit9BrightRed;

		private ButtonEdit ButtonEdit8BrightBlack;

		private ButtonEdit ButtonEdit7NormalWhite;

		private ButtonEdit ButtonEdit6NormalCyan;

		private ButtonEdit ButtonEdit5NormalMagenta;

		private ButtonEdit ButtonEdit4NormalBlue;

		private ButtonEdit ButtonEdit3NormalYellow;

		private ButtonEdit ButtonEdit2NormalGreen;

		private ButtonEdit ButtonEdit1NormalRed;

		private ButtonEdit ButtonEdit0NormalBlack;

		/// <summary>
		/// The top layout group, with no borders and no padding. It holds only the dashboard group,
		/// and both are 480x330.
		/// </summary>
		private LayoutControlGroup Root;

		private LayoutControlGroup LayoutControlGroupDashboard;

		/// <summary>
		/// Its SelectedTabPage decides which overrides RefreshOverrideStates enables. It starts on
		/// Color Usage, index 0.
		/// </summary>
		private TabbedControlGroup TabbedControlGroupColors;

		/// <summary>
		/// Normal Colors tab with 32-pixel rows. The defaults are at y 0, the cursor pair at 32,
		/// and the palette pairs from 64 to 160. Each row has a left item 225 wide and a right item
		/// 223 wide, which together fill the 448-pixel page.
		/// </summary>
		private LayoutControlGroup LayoutControlGroupNormal;

		private LayoutControlItem LayoutControlItem0NormalBlack;

		private LayoutControlItem LayoutControlItem1NormalRed;

		private LayoutControlItem LayoutControlItem2NormalGreen;

		private LayoutControlItem LayoutControlItem3NormalYellow;

		private LayoutControlItem LayoutControlItem4NormalBlue;

		private LayoutControlItem LayoutControlItem5NormalMagenta;

		private LayoutControlItem LayoutControlItem6NormalCyan;

		private LayoutControlItem LayoutControlItem7NormalWhite;

		/// <summary>
		/// Bright Colors tab using the same 32-pixel rows. The bold defaults are at y 0 and the
		/// palette pairs run from 32 to 128.
		/// </summary>
		private LayoutControlGroup LayoutControlGroupBright;

		private LayoutControlItem LayoutControlItem8BrightBlack;

		private LayoutControlItem LayoutControlItem9BrightRed;

		private LayoutControlItem LayoutControlItem10BrightGreen;

		private LayoutControlItem LayoutControlItem11BrightYellow;

		private LayoutControlItem LayoutControlItem12BrightBlue;

		private LayoutControlItem LayoutControlItem13BrightMagenta;

		private LayoutControlItem LayoutControlItem14BrightCyan;

		private LayoutControlItem LayoutControlItem15BrightWhite;

		/// <summary>
		/// Serves as the popup's Manager. Its four dock controls are zero-sized (480x0 at top and
		/// bottom, 0x330 at the sides) because no bars are added.
		/// </summary>
		private DevExpress.XtraBars.BarManager barManagerMain;

		private DevExpress.XtraBars.BarDockControl barDockControlTop;

		private DevExpress.XtraBars.BarDockControl barDockControlBottom;

		private DevExpress.XtraBars.BarDockControl barDockControlLeft;

		private DevExpress.XtraBars.BarDockControl barDockControlRight;

		private CheckEdit CheckEditUseBackgroundColourToEraseScreen;

		/// <summary>
		/// Color Usage tab holding the six check boxes in 27-pixel rows at y 0, 27, 54, 81, 108 and
		/// 135.
		/// </summary>
		private LayoutControlGroup LayoutControlGroupColorUsage;

		private LayoutControlItem LayoutControlItemUseBackgroundColourToEraseScreen;

		private CheckEdit CheckEditAllowTerminalToSpecifyANSIColours;

		private LayoutControlItem LayoutControlItemAllowTerminalToSpecifyANSIColours;

		private CheckEdit CheckEditAllowTerminalToUseXterm256ColourMode;

		private LayoutControlItem LayoutControlItemAllowTerminalToUseXterm256ColourMode;

		private CheckEdit CheckEditBoldedTextIsADifferentColour;

		private LayoutControlItem LayoutControlItemBoldedTextIsADifferentColour;

		private CheckEdit CheckEditAttemptToUseLogicalPalettes;

		private LayoutControlItem LayoutControlItemAttemptToUseLogicalPalettes;

		private CheckEdit CheckEditUseSystemColours;

		private LayoutControlItem LayoutControlItemUseSystemColours;

		/// <summary>
		/// Fills the rest of the Bright tab: it starts at y 160 and is 52 tall, reaching the page
		/// height of 212.
		/// </summary>
		private EmptySpaceItem emptySpaceItem2;

		/// <summary>
		/// Fills the rest of the Normal tab: it starts at y 192 and is 20 tall, reaching 212.
		/// </summary>
		private EmptySpaceItem emptySpaceItem1;

		private ButtonEdit ButtonEditColorDefaultForeground;

		private LayoutControlItem LayoutControlItemColorDefaultForeground;

		private ButtonEdit ButtonEditColorDefaultBoldForeground;

		private LayoutControlItem LayoutControlItemColorDefaultBoldForeground;

		private ButtonEdit ButtonEditColorDefaultBackground;

		private LayoutControlItem LayoutControlItemColorDefaultBackground;

		private ButtonEdit ButtonEditColorDefaultBoldBackground;

		private LayoutControlItem LayoutControlItemColorDefaultBoldBackground;

		private ButtonEdit ButtonEditColorCursorColour;

		private ButtonEdit ButtonEditColorCursorText;

		private LayoutControlItem LayoutControlItemColorCursorText;

		private LayoutControlItem LayoutControlItemColorCursorColour;

		/// <summary>
		/// Banner above the tabs, with its caption shown. Custom size constraints fix its height at
		/// 64 pixels, and the MaxSize width of 0 leaves its width free.
		/// </summary>
		private EmptySpaceItem EmptySpaceItemInfo;

		/// <summary>
		/// Fills the rest of the Color Usage tab: it starts at y 162 and is 50 tall, reaching 212.
		/// </summary>
		private EmptySpaceItem emptySpaceItem3;
	}
}
