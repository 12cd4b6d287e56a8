/*
 * Edits the keyboard and mouse options of a RoyalVNCConnection. InitializeComponent lays out three
 * check boxes and two combo boxes, and LoadLanguageAndResources fills in their captions, tooltips
 * and combo items. SetPageFromObject copies the connection's values into the controls and
 * registers bulk-edit overrides, and UpdateObjectFromPage writes the controls back. The combo
 * boxes save their selected position as an integer on the connection, so item order is part of the
 * saved data. When an override is toggled, OnOverrideChanged enables or disables the matching
 * control by its id.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using System.Drawing;
using System.Collections.Generic;
using App.Logging;
using App.Vnc.Pages;
using App.Web.Pages;
using App.Extensions;
using App.ExternalApp.Pages;
using App.ObjectMetadata;
using DisplayOptions;
using UiHelpers;
using Resources;

namespace App.Export.Model
{
    class InputSettingsPage : PropertyPageBase
    {
        /// <summary>
        /// These ids connect the bulk edit menu items to the controls they enable. Each must stay
        /// unique and match a case in OnOverrideChanged.
        /// </summary>
        private const string ControlIdSwapMouseButtons = "SwapMouseButtons";
		private const string ControlIdEmulateThreeMouseButtons = "EmulateThreeMouseButtons";
		private const string ControlIdRemoteCursorMode = "RemoteCursorMode";
		private const string ControlIdLocalCursorShape = "LocalCursorShape";
		private const string ControlIdViewOnly = "ViewOnly";

        #region Designer Code
        private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraLayout.LayoutControl LayoutControlMain;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.CheckEdit CheckEditSwapMouseButtons;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemSwapMouseButtons;
		private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditLocalCursorShape;
		private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditMouseCursor;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemMouseCursor;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemLocalCursorShape;
		private DevExpress.XtraEditors.CheckEdit CheckEditEmulateThreeButtonMouse;
		private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemEmulateThreeMouseButtons;
		private DevExpress.XtraEditors.CheckEdit CheckEditViewOnly;
		private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
		/// <summary>
		/// Layout item that hosts CheckEditViewOnly, the second row from the top.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        /// <summary>
        /// Releases the designer container first, then lets the base class dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. Rows are stacked at y 0, 64, 95, 126, 157 and 189, and their
        /// heights 64+31+31+31+32+141 add up to the 330 px of Root, so the local cursor shape row
        /// takes the leftover space. Auto tab order is off, so the TabIndex values 0 to 4 set the
        /// tab order. Every BeginInit has a matching EndInit, and layout stays suspended until all
        /// items are placed.
        /// </summary>
        private void InitializeComponent()
        {
			this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
			this.CheckEditViewOnly = new DevExpress.XtraEditors.CheckEdit();
			this.CheckEditEmulateThreeButtonMouse = new DevExpress.XtraEditors.CheckEdit();
			this.ComboBoxEditLocalCursorShape = new DevExpress.XtraEditors.ComboBoxEdit();
			this.ComboBoxEditMouseCursor = new DevExpress.XtraEditors.ComboBoxEdit();
			this.CheckEditSwapMouseButtons = new DevExpress.XtraEditors.CheckEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.LayoutControlItemSwapMouseButtons = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemMouseCursor = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemLocalCursorShape = new DevExpress.XtraLayout.LayoutControlItem();
			this.LayoutControlItemEmulateThreeMouseButtons = new DevExpress.XtraLayout.LayoutControlItem();
			this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
			this.LayoutControlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditViewOnly.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditEmulateThreeButtonMouse.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditLocalCursorShape.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditMouseCursor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditSwapMouseButtons.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSwapMouseButtons)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMouseCursor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemLocalCursorShape)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEmulateThreeMouseButtons)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// LayoutControlMain
			// 
			this.LayoutControlMain.AllowCustomizationMenu = false;
			this.LayoutControlMain.Controls.Add(this.CheckEditViewOnly);
			this.LayoutControlMain.Controls.Add(this.CheckEditEmulateThreeButtonMouse);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditLocalCursorShape);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditMouseCursor);
			this.LayoutControlMain.Controls.Add(this.CheckEditSwapMouseButtons);
			this.LayoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LayoutControlMain.Location = new System.Drawing.Point(10, 10);
			this.LayoutControlMain.Margin = new System.Windows.Forms.Padding(562, 122, 562, 122);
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
			this.LayoutControlMain.Size = new System.Drawing.Size(480, 330);
			this.LayoutControlMain.TabIndex = 0;
			this.LayoutControlMain.Text = "layoutControl1";
			// 
			// CheckEditViewOnly
			// 
			this.CheckEditViewOnly.AutoSizeInLayoutControl = true;
			this.CheckEditViewOnly.Location = new System.Drawing.Point(111, 70);
			this.CheckEditViewOnly.Name = "CheckEditViewOnly";
			this.CheckEditViewOnly.Properties.Caption = "&View Only (keyboard and mouse input disabled)";
			this.CheckEditViewOnly.Size = new System.Drawing.Size(249, 19);
			this.CheckEditViewOnly.StyleController = this.LayoutControlMain;
			this.CheckEditViewOnly.TabIndex = 0;
			// 
			// CheckEditEmulateThreeButtonMouse
			// 
			this.CheckEditEmulateThreeButtonMouse.AutoSizeInLayoutControl = true;
			this.CheckEditEmulateThreeButtonMouse.Location = new System.Drawing.Point(111, 132);
			this.CheckEditEmulateThreeButtonMouse.Name = "CheckEditEmulateThreeButtonMouse";
			this.CheckEditEmulateThreeButtonMouse.Properties.Caption = "&Emulate Three Mouse Buttons";
			this.CheckEditEmulateThreeButtonMouse.Size = new System.Drawing.Size(165, 19);
			this.CheckEditEmulateThreeButtonMouse.StyleController = this.LayoutControlMain;
			this.CheckEditEmulateThreeButtonMouse.TabIndex = 2;
			// 
			// ComboBoxEditLocalCursorShape
			// 
			this.ComboBoxEditLocalCursorShape.EditValue = "Normal dot";
			this.ComboBoxEditLocalCursorShape.Location = new System.Drawing.Point(111, 195);
			this.ComboBoxEditLocalCursorShape.Name = "ComboBoxEditLocalCursorShape";
			this.ComboBoxEditLocalCursorShape.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ComboBoxEditLocalCursorShape.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.ComboBoxEditLocalCursorShape.Size = new System.Drawing.Size(357, 20);
			this.ComboBoxEditLocalCursorShape.StyleController = this.LayoutControlMain;
			this.ComboBoxEditLocalCursorShape.TabIndex = 4;
			// 
			// ComboBoxEditMouseCursor
			// 
			this.ComboBoxEditMouseCursor.Location = new System.Drawing.Point(111, 163);
			this.ComboBoxEditMouseCursor.Name = "ComboBoxEditMouseCursor";
			this.ComboBoxEditMouseCursor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ComboBoxEditMouseCursor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.ComboBoxEditMouseCursor.Size = new System.Drawing.Size(357, 20);
			this.ComboBoxEditMouseCursor.StyleController = this.LayoutControlMain;
			this.ComboBoxEditMouseCursor.TabIndex = 3;
			// 
			// CheckEditSwapMouseButtons
			// 
			this.CheckEditSwapMouseButtons.AutoSizeInLayoutControl = true;
			this.CheckEditSwapMouseButtons.Location = new System.Drawing.Point(111, 101);
			this.CheckEditSwapMouseButtons.Name = "CheckEditSwapMouseButtons";
			this.CheckEditSwapMouseButtons.Properties.Caption = "&Swap Mouse Buttons";
			this.CheckEditSwapMouseButtons.Size = new System.Drawing.Size(122, 19);
			this.CheckEditSwapMouseButtons.StyleController = this.LayoutControlMain;
			this.CheckEditSwapMouseButtons.TabIndex = 1;
			// 
			// Root
			// 
			this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
			this.Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.LayoutControlItemSwapMouseButtons,
			this.LayoutControlItemMouseCursor,
			this.LayoutControlItemLocalCursorShape,
			this.LayoutControlItemEmulateThreeMouseButtons,
			this.EmptySpaceItemInfo,
			this.layoutControlItem1});
			this.Root.Location = new System.Drawing.Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(480, 330);
			this.Root.Text = "Root";
			this.Root.TextVisible = false;
			// 
			// LayoutControlItemSwapMouseButtons
			// 
			this.LayoutControlItemSwapMouseButtons.Control = this.CheckEditSwapMouseButtons;
			this.LayoutControlItemSwapMouseButtons.CustomizationFormText = " ";
			this.LayoutControlItemSwapMouseButtons.Location = new System.Drawing.Point(0, 95);
			this.LayoutControlItemSwapMouseButtons.Name = "LayoutControlItemSwapMouseButtons";
			this.LayoutControlItemSwapMouseButtons.Size = new System.Drawing.Size(480, 31);
			this.LayoutControlItemSwapMouseButtons.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemSwapMouseButtons.Text = " ";
			this.LayoutControlItemSwapMouseButtons.TextSize = new System.Drawing.Size(96, 13);
			// 
			// LayoutControlItemMouseCursor
			// 
			this.LayoutControlItemMouseCursor.Control = this.ComboBoxEditMouseCursor;
			this.LayoutControlItemMouseCursor.CustomizationFormText = "&Mouse cursor:";
			this.LayoutControlItemMouseCursor.Location = new System.Drawing.Point(0, 157);
			this.LayoutControlItemMouseCursor.Name = "LayoutControlItemMouseCursor";
			this.LayoutControlItemMouseCursor.Size = new System.Drawing.Size(480, 32);
			this.LayoutControlItemMouseCursor.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemMouseCursor.Text = "&Mouse Cursor:";
			this.LayoutControlItemMouseCursor.TextSize = new System.Drawing.Size(96, 13);
			// 
			// LayoutControlItemLocalCursorShape
			// 
			this.LayoutControlItemLocalCursorShape.Control = this.ComboBoxEditLocalCursorShape;
			this.LayoutControlItemLocalCursorShape.CustomizationFormText = "&Local cursor shape:";
			this.LayoutControlItemLocalCursorShape.Location = new System.Drawing.Point(0, 189);
			this.LayoutControlItemLocalCursorShape.Name = "LayoutControlItemLocalCursorShape";
			this.LayoutControlItemLocalCursorShape.Size = new System.Drawing.Size(480, 141);
			this.LayoutControlItemLocalCursorShape.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemLocalCursorShape.Text = "&Local Cursor Shape:";
			this.LayoutControlItemLocalCursorShape.TextSize = new System.Drawing.Size(96, 13);
			// 
			// LayoutControlItemEmulateThreeMouseButtons
			// 
			this.LayoutControlItemEmulateThreeMouseButtons.Control = this.CheckEditEmulateThreeButtonMouse;
			this.LayoutControlItemEmulateThreeMouseButtons.CustomizationFormText = " ";
			this.LayoutControlItemEmulateThreeMouseButtons.Location = new System.Drawing.Point(0, 126);
			this.LayoutControlItemEmulateThreeMouseButtons.Name = "LayoutControlItemEmulateThreeMouseButtons";
			this.LayoutControlItemEmulateThreeMouseButtons.Size = new System.Drawing.Size(480, 31);
			this.LayoutControlItemEmulateThreeMouseButtons.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.LayoutControlItemEmulateThreeMouseButtons.Text = " ";
			this.LayoutControlItemEmulateThreeMouseButtons.TextSize = new System.Drawing.Size(96, 13);
			// 
			// EmptySpaceItemInfo
			// 
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.EmptySpaceItemInfo.CustomizationFormText = "Configure keyboard and mouse settings for this TightVNC connection. Set up mouse" +
				" shape, mouse button behavior or view only mode (where keyboard and mouse input " +
				"is disabled).";
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
			this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
			this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfo.Text = "Configure keyboard and mouse settings for this TightVNC connection. Set up mouse" +
				" shape, mouse button behavior or view only mode (where keyboard and mouse input " +
				"is disabled).";
			this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(96, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.CheckEditViewOnly;
			this.layoutControlItem1.CustomizationFormText = "LayoutControlItemViewOnly";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 64);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(480, 31);
			this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
			this.layoutControlItem1.Text = " ";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(96, 13);
			// 
			// InputSettingsPage
			// 
			this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.LayoutControlMain);
			this.MinimumSize = new System.Drawing.Size(0, 0);
			this.Name = "InputPage";
			this.Size = new System.Drawing.Size(500, 350);
			this.Controls.SetChildIndex(this.LayoutControlMain, 0);
			((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
			this.LayoutControlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CheckEditViewOnly.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditEmulateThreeButtonMouse.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditLocalCursorShape.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditMouseCursor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckEditSwapMouseButtons.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSwapMouseButtons)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMouseCursor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemLocalCursorShape)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEmulateThreeMouseButtons)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion
		
        /// <summary>
        /// Only builds the controls; texts and combo items come from LoadLanguageAndResources, and
        /// values come from SetPageFromObject.
        /// </summary>
        public InputSettingsPage()
		{
		    InitializeComponent();
		}

	    /// <summary>
	    /// Sets every visible string through Localizer.Translate, replacing the designer captions,
	    /// and fills both combo lists.
	    /// </summary>
	    public override void LoadLanguageAndResources()
	    {
	        base.LoadLanguageAndResources();

            EmptySpaceItemInfo.Text = Localizer.Translate("Configure keyboard and mouse settings for this UltraVNC connection. Set up mouse shape, mouse button behavior or view only mode (where keyboard and mouse input is disabled).");
            EmptySpaceItemInfo.Image = PageImages.PageInput_48x48;

            CheckEditViewOnly.Text = Localizer.Translate("&View Only");
            // Each tooltip uses the caption with its & accelerator stripped as the title, along
            // with the same info icon and empty footer arguments.
            CheckEditViewOnly.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&View Only").StripAccelerator(), Localizer.Translate("The remote session is a view only session and does not accept any mouse or keyboard input."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");

            CheckEditSwapMouseButtons.Text = Localizer.Translate("&Swap Mouse Buttons");
            CheckEditSwapMouseButtons.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Swap Mouse Buttons").StripAccelerator(), Localizer.Translate("If checked, mouse buttons 2 and 3 will be swapped in the remote session."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");

            CheckEditEmulateThreeButtonMouse.Text = Localizer.Translate("&Emulate Three Mouse Buttons");
            CheckEditEmulateThreeButtonMouse.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Emulate Three Mouse Buttons").StripAccelerator(), Localizer.Translate("Emulates three mouse buttons with 2-button click."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");

            LayoutControlItemMouseCursor.Text = Localizer.Translate("&Mouse Cursor").AppendColon();
            // Clearing first keeps the list from doubling if this method runs again.
            ComboBoxEditMouseCursor.Properties.Items.Clear();
            // Item positions are the stored RemoteCursorMode values: 0 tracks the remote cursor
            // locally, 1 lets the server handle it, 2 hides it.
            ComboBoxEditMouseCursor.Properties.Items.AddRange(new object[]
			                                                  	{
			                                                  		Localizer.Translate("Track remote cursor locally"), 
                                                                    Localizer.Translate("Let remote server deal with cursor"), 
                                                                    Localizer.Translate("Do not show remote cursor") 
			                                                  	});
            ComboBoxEditMouseCursor.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Mouse Cursor").StripAccelerator(), Localizer.Translate("Configure how the mouse cursor is handled."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
                                                  

            LayoutControlItemLocalCursorShape.Text = Localizer.Translate("&Local Cursor Shape").AppendColon();
            ComboBoxEditLocalCursorShape.Properties.Items.Clear();
            // Positions map to LocalCursorShape values 0 to 3; index 1, Normal dot, is also the
            // designer's initial EditValue and the fallback passed when loading.
            ComboBoxEditLocalCursorShape.Properties.Items.AddRange(new object[]														
			                                                     	{
			                                                     		Localizer.Translate("Do not show"),
                                                                        Localizer.Translate("Normal dot"),
                                                                        Localizer.Translate("Arrow"),
                                                                        Localizer.Translate("Small dot"),
			                                                     	});
            ComboBoxEditLocalCursorShape.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Local Cursor Shape").StripAccelerator(), Localizer.Translate("Configure the shape of the local cursor."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
        }

        /// <summary>
        /// Copies the connection into the controls and registers one override per editable setting.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);

            // Any other object type stops loading with an exception that names the type received.
            if (!(dataObject is RoyalVNCConnection))
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalVNCConnection\" object.".FormatWith(dataObject.GetType().Name));

            var vncConnection = (RoyalVNCConnection) dataObject;
            // The plugin decides below whether the three-button option is shown and overridable. A
            // result that is not an IConnectionPlugin becomes null and matches neither branch.
            var vncConnectionPlugin = PluginManager.Instance.FindPluginFor(vncConnection) as IConnectionPlugin;

            CheckEditSwapMouseButtons.Checked = vncConnection.SwapMouseButtons;
            CheckEditEmulateThreeButtonMouse.Checked = vncConnection.EmulateThreeMouseButtons;
            CheckEditViewOnly.Checked = vncConnection.ViewOnly;
            // The bounds 0..2 and 0..3 passed to RangeHelper.Clamp match the three and four items
            // added in LoadLanguageAndResources. Those lists must be filled before these indexes
            // are set.
            ComboBoxEditMouseCursor.SelectedIndex = RangeHelper.Clamp(vncConnection.RemoteCursorMode, 0, 2, 0);
            ComboBoxEditLocalCursorShape.SelectedIndex = RangeHelper.Clamp(vncConnection.LocalCursorShape, 0, 3, 1);

            // The first and third arguments must equal one of the ControlId constants, because
            // OnOverrideChanged switches on that id.
            AddOverride(ControlIdViewOnly, Localizer.Translate("&View Only").StripAccelerator(), ControlIdViewOnly, false);
            AddOverride(ControlIdSwapMouseButtons, Localizer.Translate("&Swap Mouse Buttons").StripAccelerator(), ControlIdSwapMouseButtons, false);
            // For TightVncPlugin the three-button row is hidden and gets no override, and for
            // UltraVncPlugin it gets one. For any other plugin, the row stays visible without an
            // override.
            if (vncConnectionPlugin is TightVncPlugin)
            {
                LayoutControlItemEmulateThreeMouseButtons.Visibility = LayoutVisibility.Never;
            }
            else if (vncConnectionPlugin is UltraVncPlugin)
            {
                AddOverride(ControlIdEmulateThreeMouseButtons, Localizer.Translate("&Emulate Three Mouse Buttons").StripAccelerator(), ControlIdEmulateThreeMouseButtons, false);
            }
            AddOverride(ControlIdRemoteCursorMode, Localizer.Translate("&Mouse Cursor").StripAccelerator(), ControlIdRemoteCursorMode, false);
            AddOverride(ControlIdLocalCursorShape, Localizer.Translate("&Local Cursor Shape").StripAccelerator(), ControlIdLocalCursorShape, false);
        }

        /// <summary>
        /// Writes the controls back after the same type check; the connection passed in is changed
        /// in place.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);

            if (!(dataObject is RoyalVNCConnection))
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalVNCConnection\" object.".FormatWith(dataObject.GetType().Name));

            var vncConnection = (RoyalVNCConnection) dataObject;
            vncConnection.SwapMouseButtons = CheckEditSwapMouseButtons.Checked;
            vncConnection.EmulateThreeMouseButtons = CheckEditEmulateThreeButtonMouse.Checked;
            vncConnection.ViewOnly = CheckEditViewOnly.Checked;
            // Stores the list position as is, so reordering the items in LoadLanguageAndResources
            // changes what saved numbers mean.
            vncConnection.RemoteCursorMode = ComboBoxEditMouseCursor.SelectedIndex;
            vncConnection.LocalCursorShape = ComboBoxEditLocalCursorShape.SelectedIndex;
        }

	    /// <summary>
	    /// Returns a new page, the same as calling the constructor.
	    /// </summary>
	    public static InputSettingsPage Create()
        {
            return new InputSettingsPage();
	    }

        /// <summary>
        /// Localized page title; GetPageImage gives the 16x16 image, while the info area uses the
        /// 48x48 one.
        /// </summary>
        public static string GetPageTitle()
        {
            return Localizer.Translate("Input");
	    }

        public static Image GetPageImage()
        {
            return PageImages.PageInput_16x16;
	    }

        /// <summary>
        /// Enables a control only while its override is checked, and disables it otherwise. Ids
        /// with no case here change nothing beyond the base call.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs e)
        {
            base.OnOverrideChanged(e);

            switch (e.Override.Id)
            {
                case ControlIdSwapMouseButtons:
                    CheckEditSwapMouseButtons.Enabled = e.Override.Checked;
                    break;
                case ControlIdEmulateThreeMouseButtons:
                    CheckEditEmulateThreeButtonMouse.Enabled = e.Override.Checked;
                    break;
                case ControlIdViewOnly:
                    CheckEditViewOnly.Enabled = e.Override.Checked;
                    break;
                case ControlIdRemoteCursorMode:
                    ComboBoxEditMouseCursor.Enabled = e.Override.Checked;
                    break;
                case ControlIdLocalCursorShape:
                    ComboBoxEditLocalCursorShape.Enabled = e.Override.Checked;
                    break;
            }
        }
    }
}
