using System;
using System.ComponentModel;
using App.Web.Pages;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace App.Vnc.Pages
{
    partial class InputPropertyPage
    {
        private IContainer components = null;

        private LayoutControl LayoutControlMain;
        private DevExpress.XtraEditors.CheckEdit CheckEditIgnoreRemoteCursorKeyMode;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditCursorKeyMode;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditNewLineSequence;
        private LayoutControlGroup Root;
        private LayoutControlItem LayoutControlItemNewLineSequence;
        private LayoutControlItem LayoutControlItemCursorKeyMode;
        private LayoutControlItem LayoutControlItemIgnoreRemoteCursorKeyMode;
        private DevExpress.XtraEditors.TextEdit TextEditTerminalName;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditBackspaceKey;
        private LayoutControlItem LayoutControlItemBackspaceKey;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditHomeAndEndKeys;
        private LayoutControlItem LayoutControlItemHomeAndEndKeys;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditFunctionKeys;
        private LayoutControlItem LayoutControlItemFunctionKeys;
        private DevExpress.XtraEditors.SpinEdit SpinEditHistoryMaxLength;
        private LayoutControlItem LayoutControlItemHistoryMaxLength;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditSelectionMode;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditMousePaste;
        private LayoutControlItem LayoutControlItemMousePasteEnabled;
        private LayoutControlItem LayoutControlItemSelectionMode;
        private DevExpress.XtraEditors.CheckEdit CheckEditInitialStateOfKeyboardScrolling;
        private LayoutControlItem LayoutControlItemInitialStateOfKeyboardScrolling;
        private DevExpress.XtraEditors.SpinEdit SpinEditPasteLineDelay;
        private DevExpress.XtraEditors.CheckEdit CheckEditInitialPasteLineDelay;
        private DevExpress.XtraEditors.SpinEdit SpinEditPasteCharDelay;
        private DevExpress.XtraEditors.CheckEdit CheckEditInitialPasteCharDelay;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem LayoutControlItemInitialPasteCharDelay;
        private LayoutControlItem LayoutControlItemPasteCharDelay;
        private LayoutControlItem LayoutControlItemInitialPasteLineDelay;
        private LayoutControlItem LayoutControlItemPasteLineDelay;
        private DevExpress.XtraEditors.CheckEdit CheckEditKeySeqDirectMode;
        private LayoutControlItem LayoutControlItemKeySeqDirectMode;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup LayoutControlGroupKeyboard;
        private LayoutControlItem LayoutControlItemTerminalName;
        private LayoutControlGroup LayoutControlGroupOther;
        private EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckEdit CheckEditCharSubstitution;
        private LayoutControlItem LayoutControlItemCharSubstitution;
        private EmptySpaceItem EmptySpaceItemInfo;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem34 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem36 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem36 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem38 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip35 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
            this.LayoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.CheckEditCharSubstitution = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditKeySeqDirectMode = new DevExpress.XtraEditors.CheckEdit();
            this.SpinEditPasteLineDelay = new DevExpress.XtraEditors.SpinEdit();
            this.CheckEditInitialPasteLineDelay = new DevExpress.XtraEditors.CheckEdit();
            this.SpinEditPasteCharDelay = new DevExpress.XtraEditors.SpinEdit();
            this.CheckEditInitialPasteCharDelay = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditInitialStateOfKeyboardScrolling = new DevExpress.XtraEditors.CheckEdit();
            this.ComboBoxEditSelectionMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEditMousePaste = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SpinEditHistoryMaxLength = new DevExpress.XtraEditors.SpinEdit();
            this.ComboBoxEditFunctionKeys = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEditHomeAndEndKeys = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEditBackspaceKey = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TextEditTerminalName = new DevExpress.XtraEditors.TextEdit();
            this.ComboBoxEditCursorKeyMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ComboBoxEditNewLineSequence = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CheckEditIgnoreRemoteCursorKeyMode = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.LayoutControlGroupKeyboard = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemTerminalName = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemNewLineSequence = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItemHomeAndEndKeys = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemFunctionKeys = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemBackspaceKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemIgnoreRemoteCursorKeyMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemCursorKeyMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemInitialStateOfKeyboardScrolling = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlGroupOther = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItemInitialPasteCharDelay = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemPasteCharDelay = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemInitialPasteLineDelay = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemPasteLineDelay = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemSelectionMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemMousePasteEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItemHistoryMaxLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemCharSubstitution = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItemKeySeqDirectMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).BeginInit();
            this.LayoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditCharSubstitution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditKeySeqDirectMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditPasteLineDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditInitialPasteLineDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditPasteCharDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditInitialPasteCharDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditInitialStateOfKeyboardScrolling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditSelectionMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditMousePaste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditHistoryMaxLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditFunctionKeys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditHomeAndEndKeys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditBackspaceKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditTerminalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditCursorKeyMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditNewLineSequence.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditIgnoreRemoteCursorKeyMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupKeyboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTerminalName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemNewLineSequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHomeAndEndKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFunctionKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemBackspaceKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIgnoreRemoteCursorKeyMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCursorKeyMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInitialStateOfKeyboardScrolling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInitialPasteCharDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPasteCharDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInitialPasteLineDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPasteLineDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSelectionMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMousePasteEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHistoryMaxLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCharSubstitution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemKeySeqDirectMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // LayoutControlMain
            // 
            this.LayoutControlMain.AllowCustomizationMenu = false;
            this.LayoutControlMain.Controls.Add(this.CheckEditCharSubstitution);
            this.LayoutControlMain.Controls.Add(this.CheckEditKeySeqDirectMode);
            this.LayoutControlMain.Controls.Add(this.SpinEditPasteLineDelay);
            this.LayoutControlMain.Controls.Add(this.CheckEditInitialPasteLineDelay);
            this.LayoutControlMain.Controls.Add(this.SpinEditPasteCharDelay);
            this.LayoutControlMain.Controls.Add(this.CheckEditInitialPasteCharDelay);
            this.LayoutControlMain.Controls.Add(this.CheckEditInitialStateOfKeyboardScrolling);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditSelectionMode);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditMousePaste);
            this.LayoutControlMain.Controls.Add(this.SpinEditHistoryMaxLength);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditFunctionKeys);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditHomeAndEndKeys);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditBackspaceKey);
            this.LayoutControlMain.Controls.Add(this.TextEditTerminalName);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditCursorKeyMode);
            this.LayoutControlMain.Controls.Add(this.ComboBoxEditNewLineSequence);
            this.LayoutControlMain.Controls.Add(this.CheckEditIgnoreRemoteCursorKeyMode);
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
            // CheckEditCharSubstitution
            // 
            this.CheckEditCharSubstitution.AutoSizeInLayoutControl = true;
            this.CheckEditCharSubstitution.Location = new System.Drawing.Point(18, 168);
            this.CheckEditCharSubstitution.Name = "CheckEditCharSubstitution";
            this.CheckEditCharSubstitution.Properties.Caption = "Character S&ubstitution";
            this.CheckEditCharSubstitution.Size = new System.Drawing.Size(444, 19);
            this.CheckEditCharSubstitution.StyleController = this.LayoutControlMain;
            toolTipTitleItem1.Text = "Character Substitution";
            toolTipItem1.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "If checked, characters like smart quotes, ticks and long dashes are replaced with" +
                " regular quotes, ticks and dashes.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Enabled by default.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.CheckEditCharSubstitution.SuperTip = superToolTip1;
            this.CheckEditCharSubstitution.TabIndex = 3;
            // 
            // CheckEditKeySeqDirectMode
            // 
            this.CheckEditKeySeqDirectMode.AutoSizeInLayoutControl = true;
            this.CheckEditKeySeqDirectMode.Location = new System.Drawing.Point(18, 199);
            this.CheckEditKeySeqDirectMode.Name = "CheckEditKeySeqDirectMode";
            this.CheckEditKeySeqDirectMode.Properties.Caption = "&Direct Send to Server for Key Sequences";
            this.CheckEditKeySeqDirectMode.Size = new System.Drawing.Size(444, 19);
            this.CheckEditKeySeqDirectMode.StyleController = this.LayoutControlMain;
            toolTipTitleItem3.Text = "Direct Send to Server for Key Sequences";
            toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "If checked, key sequence tasks are sent to the server directly instead of simulati" +
                "ng keyboard input.";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "Special characters are not supported.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem2);
            superToolTip3.Items.Add(toolTipTitleItem4);
            this.CheckEditKeySeqDirectMode.SuperTip = superToolTip3;
            this.CheckEditKeySeqDirectMode.TabIndex = 4;
            // 
            // SpinEditPasteLineDelay
            // 
            this.SpinEditPasteLineDelay.EditValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.SpinEditPasteLineDelay.Location = new System.Drawing.Point(164, 262);
            this.SpinEditPasteLineDelay.MaximumSize = new System.Drawing.Size(80, 0);
            this.SpinEditPasteLineDelay.MinimumSize = new System.Drawing.Size(80, 0);
            this.SpinEditPasteLineDelay.Name = "SpinEditPasteLineDelay";
            this.SpinEditPasteLineDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinEditPasteLineDelay.Properties.Mask.EditMask = "d";
            this.SpinEditPasteLineDelay.Size = new System.Drawing.Size(80, 20);
            this.SpinEditPasteLineDelay.StyleController = this.LayoutControlMain;
            toolTipTitleItem5.Text = "Line Paste Delay in ms";
            toolTipItem5.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "The time span in ms between each line when pasted from the clipboard.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.SpinEditPasteLineDelay.SuperTip = superToolTip5;
            this.SpinEditPasteLineDelay.TabIndex = 8;
            // 
            // CheckEditInitialPasteLineDelay
            // 
            this.CheckEditInitialPasteLineDelay.AutoSizeInLayoutControl = true;
            this.CheckEditInitialPasteLineDelay.Location = new System.Drawing.Point(18, 262);
            this.CheckEditInitialPasteLineDelay.Name = "CheckEditInitialPasteLineDelay";
            this.CheckEditInitialPasteLineDelay.Properties.Caption = "&Line Paste Delay:";
            this.CheckEditInitialPasteLineDelay.Size = new System.Drawing.Size(134, 19);
            this.CheckEditInitialPasteLineDelay.StyleController = this.LayoutControlMain;
            toolTipTitleItem7.Text = "Line paste delay initially enabled";
            toolTipItem7.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem7.Appearance.Options.UseImage = true;
            toolTipItem7.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "If checked, line paste delay will be enabled.";
            toolTipTitleItem9.LeftIndent = 6;
            toolTipTitleItem9.Text = "You can quickly enable or disable line paste delay using the ribbon\'s action tab" +
                " while connected.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem4);
            superToolTip7.Items.Add(toolTipTitleItem9);
            this.CheckEditInitialPasteLineDelay.SuperTip = superToolTip7;
            this.CheckEditInitialPasteLineDelay.TabIndex = 7;
            // 
            // SpinEditPasteCharDelay
            // 
            this.SpinEditPasteCharDelay.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.SpinEditPasteCharDelay.Location = new System.Drawing.Point(164, 230);
            this.SpinEditPasteCharDelay.MaximumSize = new System.Drawing.Size(80, 0);
            this.SpinEditPasteCharDelay.MinimumSize = new System.Drawing.Size(80, 0);
            this.SpinEditPasteCharDelay.Name = "SpinEditPasteCharDelay";
            this.SpinEditPasteCharDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinEditPasteCharDelay.Properties.Mask.EditMask = "d";
            this.SpinEditPasteCharDelay.Size = new System.Drawing.Size(80, 20);
            this.SpinEditPasteCharDelay.StyleController = this.LayoutControlMain;
            toolTipTitleItem11.Text = "Character Paste Delay in ms";
            toolTipItem12.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem12.Appearance.Options.UseImage = true;
            toolTipItem12.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "The time span in ms between each character when pasted from the clipboard.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem12);
            this.SpinEditPasteCharDelay.SuperTip = superToolTip11;
            this.SpinEditPasteCharDelay.TabIndex = 6;
            // 
            // CheckEditInitialPasteCharDelay
            // 
            this.CheckEditInitialPasteCharDelay.AutoSizeInLayoutControl = true;
            this.CheckEditInitialPasteCharDelay.Location = new System.Drawing.Point(18, 230);
            this.CheckEditInitialPasteCharDelay.Name = "CheckEditInitialPasteCharDelay";
            this.CheckEditInitialPasteCharDelay.Properties.Caption = "Ch&aracter Paste Delay:";
            this.CheckEditInitialPasteCharDelay.Size = new System.Drawing.Size(134, 19);
            this.CheckEditInitialPasteCharDelay.StyleController = this.LayoutControlMain;
            toolTipTitleItem13.Text = "Char. paste delay initially enabled";
            toolTipItem14.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem14.Appearance.Options.UseImage = true;
            toolTipItem14.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "If checked, character paste delay will be enabled.";
            toolTipTitleItem16.LeftIndent = 6;
            toolTipTitleItem16.Text = "You can quickly enable or disable character paste delay using the ribbon\'s action" +
                " tab while connected.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem14);
            superToolTip13.Items.Add(toolTipSeparatorItem5);
            superToolTip13.Items.Add(toolTipTitleItem16);
            this.CheckEditInitialPasteCharDelay.SuperTip = superToolTip13;
            this.CheckEditInitialPasteCharDelay.TabIndex = 5;
            // 
            // CheckEditInitialStateOfKeyboardScrolling
            // 
            this.CheckEditInitialStateOfKeyboardScrolling.AutoSizeInLayoutControl = true;
            this.CheckEditInitialStateOfKeyboardScrolling.Location = new System.Drawing.Point(127, 255);
            this.CheckEditInitialStateOfKeyboardScrolling.Name = "CheckEditInitialStateOfKeyboardScrolling";
            this.CheckEditInitialStateOfKeyboardScrolling.Properties.Caption = "&Keyboard Scrolling";
            this.CheckEditInitialStateOfKeyboardScrolling.Size = new System.Drawing.Size(110, 19);
            this.CheckEditInitialStateOfKeyboardScrolling.StyleController = this.LayoutControlMain;
            toolTipTitleItem17.Text = "Keyboard Scrolling";
            toolTipItem18.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem18.Appearance.Options.UseImage = true;
            toolTipItem18.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "If checked, keyboard scrolling (CTRL - PAGE UP/DOWN and SHIFT - PAGE UP/DOWN) is" +
                " enabled.";
            toolTipTitleItem18.LeftIndent = 6;
            toolTipTitleItem18.Text = "You can quickly toggle keyboard scrolling on and off using the ribbon\'s action ta" +
                "b while connected.";
            superToolTip15.Items.Add(toolTipTitleItem17);
            superToolTip15.Items.Add(toolTipItem18);
            superToolTip15.Items.Add(toolTipSeparatorItem6);
            superToolTip15.Items.Add(toolTipTitleItem18);
            this.CheckEditInitialStateOfKeyboardScrolling.SuperTip = superToolTip15;
            this.CheckEditInitialStateOfKeyboardScrolling.TabIndex = 7;
            // 
            // ComboBoxEditSelectionMode
            // 
            this.ComboBoxEditSelectionMode.Location = new System.Drawing.Point(354, 104);
            this.ComboBoxEditSelectionMode.Name = "ComboBoxEditSelectionMode";
            this.ComboBoxEditSelectionMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditSelectionMode.Properties.Items.AddRange(new object[] {
            "Standard Mode",
            "Block Mode"});
            this.ComboBoxEditSelectionMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditSelectionMode.Size = new System.Drawing.Size(108, 20);
            this.ComboBoxEditSelectionMode.StyleController = this.LayoutControlMain;
            toolTipTitleItem19.Text = "Selection Mode";
            toolTipItem20.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem20.Appearance.Options.UseImage = true;
            toolTipItem20.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Specify the initial selection mode.";
            superToolTip17.Items.Add(toolTipTitleItem19);
            superToolTip17.Items.Add(toolTipItem20);
            this.ComboBoxEditSelectionMode.SuperTip = superToolTip17;
            this.ComboBoxEditSelectionMode.TabIndex = 1;
            // 
            // ComboBoxEditMousePaste
            // 
            this.ComboBoxEditMousePaste.Location = new System.Drawing.Point(127, 104);
            this.ComboBoxEditMousePaste.Name = "ComboBoxEditMousePaste";
            this.ComboBoxEditMousePaste.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditMousePaste.Properties.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.ComboBoxEditMousePaste.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditMousePaste.Size = new System.Drawing.Size(106, 20);
            this.ComboBoxEditMousePaste.StyleController = this.LayoutControlMain;
            toolTipTitleItem21.Text = "Mouse Paste Enabled";
            toolTipItem22.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem22.Appearance.Options.UseImage = true;
            toolTipItem22.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Specify the initial mouse paste mode.";
            superToolTip19.Items.Add(toolTipTitleItem21);
            superToolTip19.Items.Add(toolTipItem22);
            this.ComboBoxEditMousePaste.SuperTip = superToolTip19;
            this.ComboBoxEditMousePaste.TabIndex = 0;
            // 
            // SpinEditHistoryMaxLength
            // 
            this.SpinEditHistoryMaxLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinEditHistoryMaxLength.Location = new System.Drawing.Point(127, 136);
            this.SpinEditHistoryMaxLength.Name = "SpinEditHistoryMaxLength";
            this.SpinEditHistoryMaxLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SpinEditHistoryMaxLength.Properties.IsFloatValue = false;
            this.SpinEditHistoryMaxLength.Properties.Mask.EditMask = "d";
            this.SpinEditHistoryMaxLength.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.SpinEditHistoryMaxLength.Size = new System.Drawing.Size(106, 20);
            this.SpinEditHistoryMaxLength.StyleController = this.LayoutControlMain;
            toolTipTitleItem23.Text = "Scrollback Lines";
            toolTipItem24.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem24.Appearance.Options.UseImage = true;
            toolTipItem24.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem24.LeftIndent = 6;
            toolTipItem24.Text = "Specify the number of lines kept in the scrollback buffer.";
            toolTipTitleItem25.LeftIndent = 6;
            toolTipTitleItem25.Text = "The max value is 9999.";
            superToolTip21.Items.Add(toolTipTitleItem23);
            superToolTip21.Items.Add(toolTipItem24);
            superToolTip21.Items.Add(toolTipSeparatorItem7);
            superToolTip21.Items.Add(toolTipTitleItem25);
            this.SpinEditHistoryMaxLength.SuperTip = superToolTip21;
            this.SpinEditHistoryMaxLength.TabIndex = 2;
            // 
            // ComboBoxEditFunctionKeys
            // 
            this.ComboBoxEditFunctionKeys.Location = new System.Drawing.Point(356, 104);
            this.ComboBoxEditFunctionKeys.Name = "ComboBoxEditFunctionKeys";
            this.ComboBoxEditFunctionKeys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditFunctionKeys.Properties.Items.AddRange(new object[] {
            "Common",
            "Common Extended",
            "Common Alternative",
            "HpUx",
            "Linux",
            "Linux Alternative",
            "Pick",
            "SCO",
            "SCO Alternative",
            "VT100Plus",
            "VT400",
            "VT52",
            "Wyse60",
            "XtermR6"});
            this.ComboBoxEditFunctionKeys.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditFunctionKeys.Size = new System.Drawing.Size(106, 20);
            this.ComboBoxEditFunctionKeys.StyleController = this.LayoutControlMain;
            toolTipTitleItem26.Text = "Function Keys";
            toolTipItem26.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem26.Appearance.Options.UseImage = true;
            toolTipItem26.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem26.LeftIndent = 6;
            toolTipItem26.Text = "Specify how to encode function keys such as F1-F20, Ins, Del, Home, End, Page Up" +
                " and Page Down.";
            superToolTip23.Items.Add(toolTipTitleItem26);
            superToolTip23.Items.Add(toolTipItem26);
            this.ComboBoxEditFunctionKeys.SuperTip = superToolTip23;
            this.ComboBoxEditFunctionKeys.TabIndex = 1;
            // 
            // ComboBoxEditHomeAndEndKeys
            // 
            this.ComboBoxEditHomeAndEndKeys.Location = new System.Drawing.Point(127, 136);
            this.ComboBoxEditHomeAndEndKeys.Name = "ComboBoxEditHomeAndEndKeys";
            this.ComboBoxEditHomeAndEndKeys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditHomeAndEndKeys.Properties.Items.AddRange(new object[] {
            "Standard",
            "Rxvt"});
            this.ComboBoxEditHomeAndEndKeys.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditHomeAndEndKeys.Size = new System.Drawing.Size(108, 20);
            this.ComboBoxEditHomeAndEndKeys.StyleController = this.LayoutControlMain;
            toolTipTitleItem28.Text = "Home and End Key";
            toolTipItem29.LeftIndent = 6;
            toolTipItem29.Text = "Specify the behavior of the Home and End keys.";
            toolTipTitleItem30.LeftIndent = 6;
            toolTipTitleItem30.Text = "In Standard mode, the behavior is determined by the selected Function Keys mode." +
                "";
            superToolTip25.Items.Add(toolTipTitleItem28);
            superToolTip25.Items.Add(toolTipItem29);
            superToolTip25.Items.Add(toolTipSeparatorItem8);
            superToolTip25.Items.Add(toolTipTitleItem30);
            this.ComboBoxEditHomeAndEndKeys.SuperTip = superToolTip25;
            this.ComboBoxEditHomeAndEndKeys.TabIndex = 2;
            // 
            // ComboBoxEditBackspaceKey
            // 
            this.ComboBoxEditBackspaceKey.Location = new System.Drawing.Point(356, 136);
            this.ComboBoxEditBackspaceKey.Name = "ComboBoxEditBackspaceKey";
            this.ComboBoxEditBackspaceKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditBackspaceKey.Properties.Items.AddRange(new object[] {
            "0x08  (^H)",
            "0x7F  (^?)"});
            this.ComboBoxEditBackspaceKey.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditBackspaceKey.Size = new System.Drawing.Size(106, 20);
            this.ComboBoxEditBackspaceKey.StyleController = this.LayoutControlMain;
            toolTipTitleItem31.Text = "Backspace Sequence";
            toolTipItem32.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem32.Appearance.Options.UseImage = true;
            toolTipItem32.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem32.LeftIndent = 6;
            toolTipItem32.Text = "Specify the backspace key sequence for outgoing data. Select backspace (0x08 als" +
                "o known as ^H or \\b) or delete (0x7F also known as DEL or ^?). ";
            superToolTip27.Items.Add(toolTipTitleItem31);
            superToolTip27.Items.Add(toolTipItem32);
            this.ComboBoxEditBackspaceKey.SuperTip = superToolTip27;
            this.ComboBoxEditBackspaceKey.TabIndex = 3;
            // 
            // TextEditTerminalName
            // 
            this.TextEditTerminalName.Location = new System.Drawing.Point(127, 104);
            this.TextEditTerminalName.Name = "TextEditTerminalName";
            this.TextEditTerminalName.Size = new System.Drawing.Size(108, 20);
            this.TextEditTerminalName.StyleController = this.LayoutControlMain;
            toolTipTitleItem33.Text = "Terminal Name";
            toolTipItem34.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem34.Appearance.Options.UseImage = true;
            toolTipItem34.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem34.LeftIndent = 6;
            toolTipItem34.Text = "Set a terminal name such as xterm.";
            superToolTip29.Items.Add(toolTipTitleItem33);
            superToolTip29.Items.Add(toolTipItem34);
            this.TextEditTerminalName.SuperTip = superToolTip29;
            this.TextEditTerminalName.TabIndex = 0;
            // 
            // ComboBoxEditCursorKeyMode
            // 
            this.ComboBoxEditCursorKeyMode.Location = new System.Drawing.Point(355, 168);
            this.ComboBoxEditCursorKeyMode.Name = "ComboBoxEditCursorKeyMode";
            this.ComboBoxEditCursorKeyMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditCursorKeyMode.Properties.Items.AddRange(new object[] {
            "Normal",
            "Application"});
            this.ComboBoxEditCursorKeyMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditCursorKeyMode.Size = new System.Drawing.Size(107, 20);
            this.ComboBoxEditCursorKeyMode.StyleController = this.LayoutControlMain;
            toolTipTitleItem34.Text = "Cursor Key Mode";
            toolTipItem36.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem36.Appearance.Options.UseImage = true;
            toolTipItem36.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem36.LeftIndent = 6;
            toolTipItem36.Text = "Specify the initial cursor key mode.";
            superToolTip31.Items.Add(toolTipTitleItem34);
            superToolTip31.Items.Add(toolTipItem36);
            this.ComboBoxEditCursorKeyMode.SuperTip = superToolTip31;
            this.ComboBoxEditCursorKeyMode.TabIndex = 5;
            // 
            // ComboBoxEditNewLineSequence
            // 
            this.ComboBoxEditNewLineSequence.Location = new System.Drawing.Point(127, 168);
            this.ComboBoxEditNewLineSequence.Name = "ComboBoxEditNewLineSequence";
            this.ComboBoxEditNewLineSequence.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxEditNewLineSequence.Properties.Items.AddRange(new object[] {
            "<CR>",
            "<CR><LF>"});
            this.ComboBoxEditNewLineSequence.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxEditNewLineSequence.Size = new System.Drawing.Size(107, 20);
            this.ComboBoxEditNewLineSequence.StyleController = this.LayoutControlMain;
            toolTipTitleItem36.Text = "New Line Sequence";
            toolTipItem38.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem38.Appearance.Options.UseImage = true;
            toolTipItem38.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem38.LeftIndent = 6;
            toolTipItem38.Text = "Specify the new line sequence for outgoing data.";
            superToolTip33.Items.Add(toolTipTitleItem36);
            superToolTip33.Items.Add(toolTipItem38);
            this.ComboBoxEditNewLineSequence.SuperTip = superToolTip33;
            this.ComboBoxEditNewLineSequence.TabIndex = 4;
            // 
            // CheckEditIgnoreRemoteCursorKeyMode
            // 
            this.CheckEditIgnoreRemoteCursorKeyMode.AutoSizeInLayoutControl = true;
            this.CheckEditIgnoreRemoteCursorKeyMode.Location = new System.Drawing.Point(127, 224);
            this.CheckEditIgnoreRemoteCursorKeyMode.Name = "CheckEditIgnoreRemoteCursorKeyMode";
            this.CheckEditIgnoreRemoteCursorKeyMode.Properties.Caption = "&Ignore Remote Cursor Key Mode";
            this.CheckEditIgnoreRemoteCursorKeyMode.Size = new System.Drawing.Size(179, 19);
            this.CheckEditIgnoreRemoteCursorKeyMode.StyleController = this.LayoutControlMain;
            toolTipTitleItem37.Text = "Ignore Remote Cursor Key Mode";
            toolTipItem39.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem39.Appearance.Options.UseImage = true;
            toolTipItem39.Image = ResourceCatalog.StatusInformation_16x16;
            toolTipItem39.LeftIndent = 6;
            toolTipItem39.Text = "If checked, DradaVik will ignore cursor key mode change requests from the server." +
                "";
            superToolTip35.Items.Add(toolTipTitleItem37);
            superToolTip35.Items.Add(toolTipItem39);
            this.CheckEditIgnoreRemoteCursorKeyMode.SuperTip = superToolTip35;
            this.CheckEditIgnoreRemoteCursorKeyMode.TabIndex = 6;
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
            this.Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
            this.EmptySpaceItemInfo});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(480, 320);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 64);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.LayoutControlGroupKeyboard;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(480, 256);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlGroupKeyboard,
            this.LayoutControlGroupOther});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            // 
            // LayoutControlGroupKeyboard
            // 
            this.LayoutControlGroupKeyboard.CustomizationFormText = "Keyboard";
            this.LayoutControlGroupKeyboard.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemTerminalName,
            this.LayoutControlItemNewLineSequence,
            this.emptySpaceItem4,
            this.LayoutControlItemHomeAndEndKeys,
            this.LayoutControlItemFunctionKeys,
            this.LayoutControlItemBackspaceKey,
            this.LayoutControlItemIgnoreRemoteCursorKeyMode,
            this.LayoutControlItemCursorKeyMode,
            this.LayoutControlItemInitialStateOfKeyboardScrolling,
            this.emptySpaceItem1});
            this.LayoutControlGroupKeyboard.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupKeyboard.Name = "LayoutControlGroupKeyboard";
            this.LayoutControlGroupKeyboard.Size = new System.Drawing.Size(456, 210);
            this.LayoutControlGroupKeyboard.Text = "Keyboard";
            // 
            // LayoutControlItemTerminalName
            // 
            this.LayoutControlItemTerminalName.Control = this.TextEditTerminalName;
            this.LayoutControlItemTerminalName.CustomizationFormText = "&Terminal Name:";
            this.LayoutControlItemTerminalName.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemTerminalName.Name = "LayoutControlItemTerminalName";
            this.LayoutControlItemTerminalName.Size = new System.Drawing.Size(229, 32);
            this.LayoutControlItemTerminalName.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemTerminalName.Text = "&Terminal Name:";
            this.LayoutControlItemTerminalName.TextSize = new System.Drawing.Size(106, 13);
            // 
            // LayoutControlItemNewLineSequence
            // 
            this.LayoutControlItemNewLineSequence.Control = this.ComboBoxEditNewLineSequence;
            this.LayoutControlItemNewLineSequence.CustomizationFormText = "&New Line Sequence:";
            this.LayoutControlItemNewLineSequence.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItemNewLineSequence.Name = "LayoutControlItemNewLineSequence";
            this.LayoutControlItemNewLineSequence.Size = new System.Drawing.Size(228, 32);
            this.LayoutControlItemNewLineSequence.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemNewLineSequence.Text = "&New Line Sequence:";
            this.LayoutControlItemNewLineSequence.TextSize = new System.Drawing.Size(106, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 182);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(456, 28);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItemHomeAndEndKeys
            // 
            this.LayoutControlItemHomeAndEndKeys.Control = this.ComboBoxEditHomeAndEndKeys;
            this.LayoutControlItemHomeAndEndKeys.CustomizationFormText = "&Home and End Keys:";
            this.LayoutControlItemHomeAndEndKeys.Location = new System.Drawing.Point(0, 32);
            this.LayoutControlItemHomeAndEndKeys.Name = "LayoutControlItemHomeAndEndKeys";
            this.LayoutControlItemHomeAndEndKeys.Size = new System.Drawing.Size(229, 32);
            this.LayoutControlItemHomeAndEndKeys.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemHomeAndEndKeys.Text = "&Home and End Key:";
            this.LayoutControlItemHomeAndEndKeys.TextSize = new System.Drawing.Size(106, 13);
            // 
            // LayoutControlItemFunctionKeys
            // 
            this.LayoutControlItemFunctionKeys.Control = this.ComboBoxEditFunctionKeys;
            this.LayoutControlItemFunctionKeys.CustomizationFormText = "&Function Keys:";
            this.LayoutControlItemFunctionKeys.Location = new System.Drawing.Point(229, 0);
            this.LayoutControlItemFunctionKeys.Name = "LayoutControlItemFunctionKeys";
            this.LayoutControlItemFunctionKeys.Size = new System.Drawing.Size(227, 32);
            this.LayoutControlItemFunctionKeys.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemFunctionKeys.Text = "&Function Keys:";
            this.LayoutControlItemFunctionKeys.TextSize = new System.Drawing.Size(106, 13);
            // 
            // LayoutControlItemBackspaceKey
            // 
            this.LayoutControlItemBackspaceKey.Control = this.ComboBoxEditBackspaceKey;
            this.LayoutControlItemBackspaceKey.CustomizationFormText = "&Backspace Key:";
            this.LayoutControlItemBackspaceKey.Location = new System.Drawing.Point(229, 32);
            this.LayoutControlItemBackspaceKey.Name = "LayoutControlItemBackspaceKey";
            this.LayoutControlItemBackspaceKey.Size = new System.Drawing.Size(227, 32);
            this.LayoutControlItemBackspaceKey.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemBackspaceKey.Text = "&Backspace Sequence:";
            this.LayoutControlItemBackspaceKey.TextSize = new System.Drawing.Size(106, 13);
            // 
            // LayoutControlItemIgnoreRemoteCursorKeyMode
            // 
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.Control = this.CheckEditIgnoreRemoteCursorKeyMode;
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.CustomizationFormText = " ";
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.Location = new System.Drawing.Point(0, 120);
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.Name = "LayoutControlItemIgnoreRemoteCursorKeyMode";
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.Size = new System.Drawing.Size(456, 31);
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.Text = " ";
            this.LayoutControlItemIgnoreRemoteCursorKeyMode.TextSize = new System.Drawing.Size(106, 13);
            // 
            // LayoutControlItemCursorKeyMode
            // 
            this.LayoutControlItemCursorKeyMode.Control = this.ComboBoxEditCursorKeyMode;
            this.LayoutControlItemCursorKeyMode.CustomizationFormText = "&Cursor Key Mode:";
            this.LayoutControlItemCursorKeyMode.Location = new System.Drawing.Point(228, 64);
            this.LayoutControlItemCursorKeyMode.Name = "LayoutControlItemCursorKeyMode";
            this.LayoutControlItemCursorKeyMode.Size = new System.Drawing.Size(228, 32);
            this.LayoutControlItemCursorKeyMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemCursorKeyMode.Text = "&Cursor Key Mode:";
            this.LayoutControlItemCursorKeyMode.TextSize = new System.Drawing.Size(106, 13);
            // 
            // LayoutControlItemInitialStateOfKeyboardScrolling
            // 
            this.LayoutControlItemInitialStateOfKeyboardScrolling.Control = this.CheckEditInitialStateOfKeyboardScrolling;
            this.LayoutControlItemInitialStateOfKeyboardScrolling.CustomizationFormText = " ";
            this.LayoutControlItemInitialStateOfKeyboardScrolling.Location = new System.Drawing.Point(0, 151);
            this.LayoutControlItemInitialStateOfKeyboardScrolling.Name = "LayoutControlItemInitialStateOfKeyboardScrolling";
            this.LayoutControlItemInitialStateOfKeyboardScrolling.Size = new System.Drawing.Size(456, 31);
            this.LayoutControlItemInitialStateOfKeyboardScrolling.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemInitialStateOfKeyboardScrolling.Text = " ";
            this.LayoutControlItemInitialStateOfKeyboardScrolling.TextSize = new System.Drawing.Size(106, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 24);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(456, 24);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlGroupOther
            // 
            this.LayoutControlGroupOther.CustomizationFormText = "Other";
            this.LayoutControlGroupOther.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemInitialPasteCharDelay,
            this.LayoutControlItemPasteCharDelay,
            this.LayoutControlItemInitialPasteLineDelay,
            this.LayoutControlItemPasteLineDelay,
            this.LayoutControlItemSelectionMode,
            this.LayoutControlItemMousePasteEnabled,
            this.emptySpaceItem3,
            this.LayoutControlItemHistoryMaxLength,
            this.LayoutControlItemCharSubstitution,
            this.LayoutControlItemKeySeqDirectMode,
            this.emptySpaceItem2});
            this.LayoutControlGroupOther.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroupOther.Name = "LayoutControlGroupOther";
            this.LayoutControlGroupOther.Size = new System.Drawing.Size(456, 210);
            this.LayoutControlGroupOther.Text = "Other";
            // 
            // LayoutControlItemInitialPasteCharDelay
            // 
            this.LayoutControlItemInitialPasteCharDelay.Control = this.CheckEditInitialPasteCharDelay;
            this.LayoutControlItemInitialPasteCharDelay.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LayoutControlItemInitialPasteCharDelay.CustomizationFormText = "LayoutControlItemInitialPasteCharDelay";
            this.LayoutControlItemInitialPasteCharDelay.Location = new System.Drawing.Point(0, 126);
            this.LayoutControlItemInitialPasteCharDelay.Name = "LayoutControlItemInitialPasteCharDelay";
            this.LayoutControlItemInitialPasteCharDelay.Size = new System.Drawing.Size(146, 32);
            this.LayoutControlItemInitialPasteCharDelay.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemInitialPasteCharDelay.Text = "LayoutControlItemInitialPasteCharDelay";
            this.LayoutControlItemInitialPasteCharDelay.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemInitialPasteCharDelay.TextToControlDistance = 0;
            this.LayoutControlItemInitialPasteCharDelay.TextVisible = false;
            this.LayoutControlItemInitialPasteCharDelay.TrimClientAreaToControl = false;
            // 
            // LayoutControlItemPasteCharDelay
            // 
            this.LayoutControlItemPasteCharDelay.Control = this.SpinEditPasteCharDelay;
            this.LayoutControlItemPasteCharDelay.CustomizationFormText = "Cha&r. paste delay:";
            this.LayoutControlItemPasteCharDelay.Location = new System.Drawing.Point(146, 126);
            this.LayoutControlItemPasteCharDelay.Name = "LayoutControlItemPasteCharDelay";
            this.LayoutControlItemPasteCharDelay.Size = new System.Drawing.Size(310, 32);
            this.LayoutControlItemPasteCharDelay.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemPasteCharDelay.Text = " ";
            this.LayoutControlItemPasteCharDelay.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemPasteCharDelay.TextToControlDistance = 0;
            this.LayoutControlItemPasteCharDelay.TextVisible = false;
            // 
            // LayoutControlItemInitialPasteLineDelay
            // 
            this.LayoutControlItemInitialPasteLineDelay.Control = this.CheckEditInitialPasteLineDelay;
            this.LayoutControlItemInitialPasteLineDelay.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LayoutControlItemInitialPasteLineDelay.CustomizationFormText = "LayoutControlItemInitialPasteLineDelay";
            this.LayoutControlItemInitialPasteLineDelay.Location = new System.Drawing.Point(0, 158);
            this.LayoutControlItemInitialPasteLineDelay.Name = "LayoutControlItemInitialPasteLineDelay";
            this.LayoutControlItemInitialPasteLineDelay.Size = new System.Drawing.Size(146, 32);
            this.LayoutControlItemInitialPasteLineDelay.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemInitialPasteLineDelay.Text = "LayoutControlItemInitialPasteLineDelay";
            this.LayoutControlItemInitialPasteLineDelay.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemInitialPasteLineDelay.TextToControlDistance = 0;
            this.LayoutControlItemInitialPasteLineDelay.TextVisible = false;
            this.LayoutControlItemInitialPasteLineDelay.TrimClientAreaToControl = false;
            // 
            // LayoutControlItemPasteLineDelay
            // 
            this.LayoutControlItemPasteLineDelay.Control = this.SpinEditPasteLineDelay;
            this.LayoutControlItemPasteLineDelay.CustomizationFormText = "Line paste dela&y:";
            this.LayoutControlItemPasteLineDelay.Location = new System.Drawing.Point(146, 158);
            this.LayoutControlItemPasteLineDelay.Name = "LayoutControlItemPasteLineDelay";
            this.LayoutControlItemPasteLineDelay.Size = new System.Drawing.Size(310, 32);
            this.LayoutControlItemPasteLineDelay.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemPasteLineDelay.Text = " ";
            this.LayoutControlItemPasteLineDelay.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemPasteLineDelay.TextToControlDistance = 0;
            this.LayoutControlItemPasteLineDelay.TextVisible = false;
            // 
            // LayoutControlItemSelectionMode
            // 
            this.LayoutControlItemSelectionMode.Control = this.ComboBoxEditSelectionMode;
            this.LayoutControlItemSelectionMode.CustomizationFormText = "Selection &Mode:";
            this.LayoutControlItemSelectionMode.Location = new System.Drawing.Point(227, 0);
            this.LayoutControlItemSelectionMode.Name = "LayoutControlItemSelectionMode";
            this.LayoutControlItemSelectionMode.Size = new System.Drawing.Size(229, 32);
            this.LayoutControlItemSelectionMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemSelectionMode.Text = "Selection &Mode:";
            this.LayoutControlItemSelectionMode.TextSize = new System.Drawing.Size(106, 13);
            // 
            // LayoutControlItemMousePasteEnabled
            // 
            this.LayoutControlItemMousePasteEnabled.Control = this.ComboBoxEditMousePaste;
            this.LayoutControlItemMousePasteEnabled.CustomizationFormText = "Mouse &Paste:";
            this.LayoutControlItemMousePasteEnabled.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItemMousePasteEnabled.Name = "LayoutControlItemMousePasteEnabled";
            this.LayoutControlItemMousePasteEnabled.Size = new System.Drawing.Size(227, 32);
            this.LayoutControlItemMousePasteEnabled.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemMousePasteEnabled.Text = "Mouse &Paste Enabled:";
            this.LayoutControlItemMousePasteEnabled.TextSize = new System.Drawing.Size(106, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(227, 32);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(229, 32);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItemHistoryMaxLength
            // 
            this.LayoutControlItemHistoryMaxLength.Control = this.SpinEditHistoryMaxLength;
            this.LayoutControlItemHistoryMaxLength.CustomizationFormText = "Hi&story Buffer:";
            this.LayoutControlItemHistoryMaxLength.Location = new System.Drawing.Point(0, 32);
            this.LayoutControlItemHistoryMaxLength.Name = "LayoutControlItemHistoryMaxLength";
            this.LayoutControlItemHistoryMaxLength.Size = new System.Drawing.Size(227, 32);
            this.LayoutControlItemHistoryMaxLength.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemHistoryMaxLength.Text = "&Scrollback Lines:";
            this.LayoutControlItemHistoryMaxLength.TextSize = new System.Drawing.Size(106, 13);
            // 
            // LayoutControlItemCharSubstitution
            // 
            this.LayoutControlItemCharSubstitution.Control = this.CheckEditCharSubstitution;
            this.LayoutControlItemCharSubstitution.CustomizationFormText = "Character Substitution";
            this.LayoutControlItemCharSubstitution.Location = new System.Drawing.Point(0, 64);
            this.LayoutControlItemCharSubstitution.Name = "LayoutControlItemCharSubstitution";
            this.LayoutControlItemCharSubstitution.Size = new System.Drawing.Size(456, 31);
            this.LayoutControlItemCharSubstitution.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemCharSubstitution.Text = "Character Substitution";
            this.LayoutControlItemCharSubstitution.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemCharSubstitution.TextToControlDistance = 0;
            this.LayoutControlItemCharSubstitution.TextVisible = false;
            // 
            // LayoutControlItemKeySeqDirectMode
            // 
            this.LayoutControlItemKeySeqDirectMode.Control = this.CheckEditKeySeqDirectMode;
            this.LayoutControlItemKeySeqDirectMode.CustomizationFormText = "LayoutControlItemKeySeqDirectMode";
            this.LayoutControlItemKeySeqDirectMode.Location = new System.Drawing.Point(0, 95);
            this.LayoutControlItemKeySeqDirectMode.Name = "LayoutControlItemKeySeqDirectMode";
            this.LayoutControlItemKeySeqDirectMode.Size = new System.Drawing.Size(456, 31);
            this.LayoutControlItemKeySeqDirectMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemKeySeqDirectMode.Text = "LayoutControlItemKeySeqDirectMode";
            this.LayoutControlItemKeySeqDirectMode.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItemKeySeqDirectMode.TextToControlDistance = 0;
            this.LayoutControlItemKeySeqDirectMode.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 190);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(456, 20);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EmptySpaceItemInfo
            // 
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = "Use the input options to define which keyboard sequences are sent to the server f" +
                "or certain key strokes.";
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(124, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = "Use the input options to define which keyboard sequences are sent to the server " +
                "for certain key strokes.";
            this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(106, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            // 
            // InputPropertyPage
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlMain);
            this.Name = "InputPage";
            this.Controls.SetChildIndex(this.LayoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlMain)).EndInit();
            this.LayoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditCharSubstitution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditKeySeqDirectMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditPasteLineDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditInitialPasteLineDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditPasteCharDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditInitialPasteCharDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditInitialStateOfKeyboardScrolling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditSelectionMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditMousePaste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinEditHistoryMaxLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditFunctionKeys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditHomeAndEndKeys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditBackspaceKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditTerminalName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditCursorKeyMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditNewLineSequence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditIgnoreRemoteCursorKeyMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupKeyboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTerminalName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemNewLineSequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHomeAndEndKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemFunctionKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemBackspaceKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIgnoreRemoteCursorKeyMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCursorKeyMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInitialStateOfKeyboardScrolling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupOther)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInitialPasteCharDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPasteCharDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInitialPasteLineDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPasteLineDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSelectionMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemMousePasteEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHistoryMaxLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCharSubstitution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemKeySeqDirectMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
