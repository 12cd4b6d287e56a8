using App.Web.Pages;
using App.SimpleButtons;
using gallelia.DradaVik.Shell;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XtraLayout = DevExpress.XtraLayout;

namespace gallelia.DradaVik.Plugins.Putty
{
	public partial class AdvancedPage : PropertyPageBase
	{
		private void InitializeLayout()
		{
			SuperToolTip superToolTip = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem();
			ToolTipItem toolTipItem = new ToolTipItem();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AdvancedPage));
			ToolTipSeparatorItem toolTipSeparatorItem = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
			SuperToolTip superToolTip2 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
			ToolTipItem toolTipItem2 = new ToolTipItem();
			SuperToolTip superToolTip3 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
			ToolTipItem toolTipItem3 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem2 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
			SuperToolTip superToolTip4 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
			ToolTipItem toolTipItem4 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem3 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
			SuperToolTip superToolTip5 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem8 = new ToolTipTitleItem();
			ToolTipItem toolTipItem5 = new ToolTipItem();
			SuperToolTip superToolTip6 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem9 = new ToolTipTitleItem();
			ToolTipItem toolTipItem6 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem4 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem10 = new ToolTipTitleItem();
			SuperToolTip superToolTip7 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem11 = new ToolTipTitleItem();
			ToolTipItem toolTipItem7 = new ToolTipItem();
			SuperToolTip superToolTip8 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem12 = new ToolTipTitleItem();
			ToolTipItem toolTipItem8 = new ToolTipItem();
			SuperToolTip superToolTip9 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem13 = new ToolTipTitleItem();
			ToolTipItem toolTipItem9 = new ToolTipItem();
			SuperToolTip superToolTip10 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem14 = new ToolTipTitleItem();
			ToolTipItem toolTipItem10 = new ToolTipItem();
			SuperToolTip superToolTip11 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem15 = new ToolTipTitleItem();
			ToolTipItem toolTipItem11 = new ToolTipItem();
			SuperToolTip superToolTip12 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem16 = new ToolTipTitleItem();
			ToolTipItem toolTipItem12 = new ToolTipItem();
			SuperToolTip superToolTip13 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem17 = new ToolTipTitleItem();
			ToolTipItem toolTipItem13 = new ToolTipItem();
			SuperToolTip superToolTip14 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem18 = new ToolTipTitleItem();
			ToolTipItem toolTipItem14 = new ToolTipItem();
			SuperToolTip superToolTip15 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem19 = new ToolTipTitleItem();
			ToolTipItem toolTipItem15 = new ToolTipItem();
			SuperToolTip superToolTip16 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem20 = new ToolTipTitleItem();
			ToolTipItem toolTipItem16 = new ToolTipItem();
			SuperToolTip superToolTip17 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem21 = new ToolTipTitleItem();
			ToolTipItem toolTipItem17 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem5 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem22 = new ToolTipTitleItem();
			SuperToolTip superToolTip18 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem23 = new ToolTipTitleItem();
			ToolTipItem toolTipItem18 = new ToolTipItem();
			SerializableAppearanceObject serializableAppearanceObject = new SerializableAppearanceObject();
			SuperToolTip superToolTip19 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem24 = new ToolTipTitleItem();
			ToolTipItem toolTipItem19 = new ToolTipItem();
			SuperToolTip superToolTip20 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem25 = new ToolTipTitleItem();
			ToolTipItem toolTipItem20 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem6 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem26 = new ToolTipTitleItem();
			SuperToolTip superToolTip21 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem27 = new ToolTipTitleItem();
			ToolTipItem toolTipItem21 = new ToolTipItem();
			SuperToolTip superToolTip22 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem28 = new ToolTipTitleItem();
			ToolTipItem toolTipItem22 = new ToolTipItem();
			SuperToolTip superToolTip23 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem29 = new ToolTipTitleItem();
			ToolTipItem toolTipItem23 = new ToolTipItem();
			SuperToolTip superToolTip24 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem30 = new ToolTipTitleItem();
			ToolTipItem toolTipItem24 = new ToolTipItem();
			SuperToolTip superToolTip25 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem31 = new ToolTipTitleItem();
			ToolTipItem toolTipItem25 = new ToolTipItem();
			SuperToolTip superToolTip26 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem32 = new ToolTipTitleItem();
			ToolTipItem toolTipItem26 = new ToolTipItem();
			SuperToolTip superToolTip27 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem33 = new ToolTipTitleItem();
			ToolTipItem toolTipItem27 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem7 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem34 = new ToolTipTitleItem();
			SuperToolTip superToolTip28 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem35 = new ToolTipTitleItem();
			ToolTipItem toolTipItem28 = new ToolTipItem();
			SuperToolTip superToolTip29 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem36 = new ToolTipTitleItem();
			ToolTipItem toolTipItem29 = new ToolTipItem();
			SuperToolTip superToolTip30 = new SuperToolTip();
			ToolTipTitleItem toolTipTitleItem37 = new ToolTipTitleItem();
			ToolTipItem toolTipItem30 = new ToolTipItem();
			ToolTipSeparatorItem toolTipSeparatorItem8 = new ToolTipSeparatorItem();
			ToolTipTitleItem toolTipTitleItem38 = new ToolTipTitleItem();
			this.LayoutControlMain = new LayoutControl();
			this.GridControlEnvironment = new GridControl();
			this.GridViewEnvironment = new GridView();
			this.GridColumnVariable = new GridColumn();
			this.GridColumnValue = new GridColumn();
			this.SimpleButtonRemove = new ImageTextSimpleButton();
			this.SimpleButtonAdd = new ImageTextSimpleButton();
			this.TextEditValue = new TextEdit();
			this.TextEditVariable = new TextEdit();
			this.CheckEditLineDrawingCopyPaste = new CheckEdit();
			this.ComboBoxEditLineDrawingHandling = new ComboBoxEdit();
			this.CheckEditCapsLockCyrillicSwitch = new CheckEdit();
			this.CheckEditCJIK = new CheckEdit();
			this.TextEditLogicalName = new TextEdit();
			this.ComboBoxEditIPVersion = new ComboBoxEdit();
			this.SpinEditKeepalive = new SpinEdit();
			this.CheckEditKEEPALIVE = new CheckEdit();
			this.CheckEditNODELAY = new CheckEdit();
			this.ComboBoxEditResponseToRemoteTitleQuery = new ComboBoxEdit();
			this.CheckEditDisableBiDirectionalDisplay = new CheckEdit();
			this.CheckEditDisableArabicTextShaping = new CheckEdit();
			this.CheckEditDisableRemoteControlledCharSetConfig = new CheckEdit();
			this.CheckEditDisableRemoteControlledWindowTitleSwitching = new CheckEdit();
			this.CheckEditDisableSwitchingToAltScreen = new CheckEdit();
			this.CheckEditDisableRemoteControlledTermResizing = new CheckEdit();
			this.SpinEditSilence = new SpinEdit();
			this.SpinEditTimespan = new SpinEdit();
			this.SpinEditNumberOfBells = new SpinEdit();
			this.CheckEditBellOverload = new CheckEdit();
			this.ComboBoxEditTaskbarIndicator = new ComboBoxEdit();
			this.ButtonEditSoundFile = new ButtonEdit();
			this.ComboBoxEditBellAction = new ComboBoxEdit();
			this.TextEditTerminalSpeeds = new TextEdit();
			this.ComboBoxEditPrinting = new ComboBoxEdit();
			this.CheckEditImplicitLFinCR = new CheckEdit();
			this.CheckEditDECMode = new CheckEdit();
			this.CheckEditAutoWrap = new CheckEdit();
			this.ComboBoxEditLineEditing = new ComboBoxEdit();
			this.ComboBoxEditLocalEcho = new ComboBoxEdit();
			this.TextEditEResponse = new TextEdit();
			this.CheckEditImplicitCRLF = new CheckEdit();
			this.CheckEditForceNonDestructiveBackspace = new CheckEdit();
			this.ComboBoxEditEncoding = new ComboBoxEdit();
			this.Root = new LayoutControlGroup();
			this.TabbedControlGroupAdvanced = new TabbedControlGroup();
			this.LayoutControlGroupGeneral = new LayoutControlGroup();
			this.LayoutControlItemEncoding = new LayoutControlItem();
			this.LayoutControlItemForceNonDestructiveBackspace = new LayoutControlItem();
			this.LayoutControlItemEResponse = new LayoutControlItem();
			this.LayoutControlItemLocalEcho = new LayoutControlItem();
			this.LayoutControlItemLineEditing = new LayoutControlItem();
			this.LayoutControlItemAutoWrap = new LayoutControlItem();
			this.LayoutControlItemImplicitCRinLF = new LayoutControlItem();
			this.LayoutControlItemDECMode = new LayoutControlItem();
			this.LayoutControlItemImplicitLFinCR = new LayoutControlItem();
			this.emptySpaceItem1 = new EmptySpaceItem();
			this.LayoutControlItemTerminalSpeeds = new LayoutControlItem();
			this.LayoutControlItemPrinting = new LayoutControlItem();
			this.LayoutControlGroupBelll = new LayoutControlGroup();
			this.LayoutControlItemBellAction = new LayoutControlItem();
			this.LayoutControlItemSoundFile = new LayoutControlItem();
			this.LayoutControlItemTaskbarIndication = new LayoutControlItem();
			this.LayoutControlItemBellOverload = new LayoutControlItem();
			this.LayoutControlItemNumberOfBells = new LayoutControlItem();
			this.LayoutControlItemPerSeconds = new LayoutControlItem();
			this.LayoutControlItemSecondsOfSilence = new LayoutControlItem();
			this.emptySpaceItem3 = new EmptySpaceItem();
			this.LayoutControlGroupFeatures = new LayoutControlGroup();
			this.LayoutControlItemDisableRemoteControlledTermResizing = new LayoutControlItem();
			this.LayoutControlItemDisableSwitchingToAltScreen = new LayoutControlItem();
			this.LayoutControlItemDisableRemoteControlledWindowTitleSwitching = new LayoutControlItem();
			this.LayoutControlItemDisableRemoteControlledCharSetConfig = new LayoutControlItem();
			this.LayoutControlItemDisableArabicTextShaping = new LayoutControlItem();
			this.LayoutControlItemDisableBiDirectionalDisplay = new LayoutControlItem();
			this.LayoutControlItemResponseToRemoteTitleQuery = new LayoutControlItem();
			this.LayoutControlGroupConnection = new LayoutControlGroup();
			this.LayoutControlItemNODELAY = new LayoutControlItem();
			this.LayoutControlItemKEEPALIVE = new LayoutControlItem();
			this.LayoutControlItemKeepaliveSeconds = new LayoutControlItem();
			this.LayoutControlItemIPVersion = new LayoutControlItem();
			this.LayoutControlItemLogicalName = new LayoutControlItem();
			this.LayoutControlGroupTranslation = new LayoutControlGroup();
			this.LayoutControlItemCJIK = new LayoutControlItem();
			this.LayoutControlItemCapsLockCyrillicSwitch = new LayoutControlItem();
			this.LayoutControlItemLineDrawingCopyPaste = new LayoutControlItem();
			this.LayoutControlItemLineDrawingHandling = new LayoutControlItem();
			this.LayoutControlGroupEnvironment = new LayoutControlGroup();
			this.LayoutControlItemVariable = new LayoutControlItem();
			this.LayoutControlItemValue = new LayoutControlItem();
			this.layoutControlItem1 = new LayoutControlItem();
			this.LayoutControlItemRemove = new LayoutControlItem();
			this.LayoutControlItemEnvironment = new LayoutControlItem();
			this.emptySpaceItem2 = new EmptySpaceItem();
			this.EmptySpaceItemInfo = new EmptySpaceItem();
			this.PopupMenuBulkEdit.BeginInit();
			this.LayoutControlMain.BeginInit();
			this.LayoutControlMain.SuspendLayout();
			this.GridControlEnvironment.BeginInit();
			this.GridViewEnvironment.BeginInit();
			this.TextEditValue.Properties.BeginInit();
			this.TextEditVariable.Properties.BeginInit();
			this.CheckEditLineDrawingCopyPaste.Properties.BeginInit();
			this.ComboBoxEditLineDrawingHandling.Properties.BeginInit();
			this.CheckEditCapsLockCyrillicSwitch.Properties.BeginInit();
			this.CheckEditCJIK.Properties.BeginInit();
			this.TextEditLogicalName.Properties.BeginInit();
			this.ComboBoxEditIPVersion.Properties.BeginInit();
			this.SpinEditKeepalive.Properties.BeginInit();
			this.CheckEditKEEPALIVE.Properties.BeginInit();
			this.CheckEditNODELAY.Properties.BeginInit();
			this.ComboBoxEditResponseToRemoteTitleQuery.Properties.BeginInit();
			this.CheckEditDisableBiDirectionalDisplay.Properties.BeginInit();
			this.CheckEditDisableArabicTextShaping.Properties.BeginInit();
			this.CheckEditDisableRemoteControlledCharSetConfig.Properties.BeginInit();
			this.CheckEditDisableRemoteControlledWindowTitleSwitching.Properties.BeginInit();
			this.CheckEditDisableSwitchingToAltScreen.Properties.BeginInit();
			this.CheckEditDisableRemoteControlledTermResizing.Properties.BeginInit();
			this.SpinEditSilence.Properties.BeginInit();
			this.SpinEditTimespan.Properties.BeginInit();
			this.SpinEditNumberOfBells.Properties.BeginInit();
			this.CheckEditBellOverload.Properties.BeginInit();
			this.ComboBoxEditTaskbarIndicator.Properties.BeginInit();
			this.ButtonEditSoundFile.Properties.BeginInit();
			this.ComboBoxEditBellAction.Properties.BeginInit();
			this.TextEditTerminalSpeeds.Properties.BeginInit();
			this.ComboBoxEditPrinting.Properties.BeginInit();
			this.CheckEditImplicitLFinCR.Properties.BeginInit();
			this.CheckEditDECMode.Properties.BeginInit();
			this.CheckEditAutoWrap.Properties.BeginInit();
			this.ComboBoxEditLineEditing.Properties.BeginInit();
			this.ComboBoxEditLocalEcho.Properties.BeginInit();
			this.TextEditEResponse.Properties.BeginInit();
			this.CheckEditImplicitCRLF.Properties.BeginInit();
			this.CheckEditForceNonDestructiveBackspace.Properties.BeginInit();
			this.ComboBoxEditEncoding.Properties.BeginInit();
			this.Root.BeginInit();
			this.TabbedControlGroupAdvanced.BeginInit();
			this.LayoutControlGroupGeneral.BeginInit();
			this.LayoutControlItemEncoding.BeginInit();
			this.LayoutControlItemForceNonDestructiveBackspace.BeginInit();
			this.LayoutControlItemEResponse.BeginInit();
			this.LayoutControlItemLocalEcho.BeginInit();
			this.LayoutControlItemLineEditing.BeginInit();
			this.LayoutControlItemAutoWrap.BeginInit();
			this.LayoutControlItemImplicitCRinLF.BeginInit();
			this.LayoutControlItemDECMode.BeginInit();
			this.LayoutControlItemImplicitLFinCR.BeginInit();
			this.emptySpaceItem1.BeginInit();
			this.LayoutControlItemTerminalSpeeds.BeginInit();
			this.LayoutControlItemPrinting.BeginInit();
			this.LayoutControlGroupBelll.BeginInit();
			this.LayoutControlItemBellAction.BeginInit();
			this.LayoutControlItemSoundFile.BeginInit();
			this.LayoutControlItemTaskbarIndication.BeginInit();
			this.LayoutControlItemBellOverload.BeginInit();
			this.LayoutControlItemNumberOfBells.BeginInit();
			this.LayoutControlItemPerSeconds.BeginInit();
			this.LayoutControlItemSecondsOfSilence.BeginInit();
			this.emptySpaceItem3.BeginInit();
			this.LayoutControlGroupFeatures.BeginInit();
			this.LayoutControlItemDisableRemoteControlledTermResizing.BeginInit();
			this.LayoutControlItemDisableSwitchingToAltScreen.BeginInit();
			this.LayoutControlItemDisableRemoteControlledWindowTitleSwitching.BeginInit();
			this.LayoutControlItemDisableRemoteControlledCharSetConfig.BeginInit();
			this.LayoutControlItemDisableArabicTextShaping.BeginInit();
			this.LayoutControlItemDisableBiDirectionalDisplay.BeginInit();
			this.LayoutControlItemResponseToRemoteTitleQuery.BeginInit();
			this.LayoutControlGroupConnection.BeginInit();
			this.LayoutControlItemNODELAY.BeginInit();
			this.LayoutControlItemKEEPALIVE.BeginInit();
			this.LayoutControlItemKeepaliveSeconds.BeginInit();
			this.LayoutControlItemIPVersion.BeginInit();
			this.LayoutControlItemLogicalName.BeginInit();
			this.LayoutControlGroupTranslation.BeginInit();
			this.LayoutControlItemCJIK.BeginInit();
			this.LayoutControlItemCapsLockCyrillicSwitch.BeginInit();
			this.LayoutControlItemLineDrawingCopyPaste.BeginInit();
			this.LayoutControlItemLineDrawingHandling.BeginInit();
			this.LayoutControlGroupEnvironment.BeginInit();
			this.LayoutControlItemVariable.BeginInit();
			this.LayoutControlItemValue.BeginInit();
			this.layoutControlItem1.BeginInit();
			this.LayoutControlItemRemove.BeginInit();
			this.LayoutControlItemEnvironment.BeginInit();
			this.emptySpaceItem2.BeginInit();
			this.EmptySpaceItemInfo.BeginInit();
			base.SuspendLayout();
			this.LayoutControlMain.AllowCustomizationMenu = false;
			this.LayoutControlMain.Controls.Add(this.GridControlEnvironment);
			this.LayoutControlMain.Controls.Add(this.SimpleButtonRemove);
			this.LayoutControlMain.Controls.Add(this.SimpleButtonAdd);
			this.LayoutControlMain.Controls.Add(this.TextEditValue);
			this.LayoutControlMain.Controls.Add(this.TextEditVariable);
			this.LayoutControlMain.Controls.Add(this.CheckEditLineDrawingCopyPaste);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditLineDrawingHandling);
			this.LayoutControlMain.Controls.Add(this.CheckEditCapsLockCyrillicSwitch);
			this.LayoutControlMain.Controls.Add(this.CheckEditCJIK);
			this.LayoutControlMain.Controls.Add(this.TextEditLogicalName);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditIPVersion);
			this.LayoutControlMain.Controls.Add(this.SpinEditKeepalive);
			this.LayoutControlMain.Controls.Add(this.CheckEditKEEPALIVE);
			this.LayoutControlMain.Controls.Add(this.CheckEditNODELAY);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditResponseToRemoteTitleQuery);
			this.LayoutControlMain.Controls.Add(this.CheckEditDisableBiDirectionalDisplay);
			this.LayoutControlMain.Controls.Add(this.CheckEditDisableArabicTextShaping);
			this.LayoutControlMain.Controls.Add(this.CheckEditDisableRemoteControlledCharSetConfig);
			this.LayoutControlMain.Controls.Add(this.CheckEditDisableRemoteControlledWindowTitleSwitching);
			this.LayoutControlMain.Controls.Add(this.CheckEditDisableSwitchingToAltScreen);
			this.LayoutControlMain.Controls.Add(this.CheckEditDisableRemoteControlledTermResizing);
			this.LayoutControlMain.Controls.Add(this.SpinEditSilence);
			this.LayoutControlMain.Controls.Add(this.SpinEditTimespan);
			this.LayoutControlMain.Controls.Add(this.SpinEditNumberOfBells);
			this.LayoutControlMain.Controls.Add(this.CheckEditBellOverload);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditTaskbarIndicator);
			this.LayoutControlMain.Controls.Add(this.ButtonEditSoundFile);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditBellAction);
			this.LayoutControlMain.Controls.Add(this.TextEditTerminalSpeeds);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditPrinting);
			this.LayoutControlMain.Controls.Add(this.CheckEditImplicitLFinCR);
			this.LayoutControlMain.Controls.Add(this.CheckEditDECMode);
			this.LayoutControlMain.Controls.Add(this.CheckEditAutoWrap);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditLineEditing);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditLocalEcho);
			this.LayoutControlMain.Controls.Add(this.TextEditEResponse);
			this.LayoutControlMain.Controls.Add(this.CheckEditImplicitCRLF);
			this.LayoutControlMain.Controls.Add(this.CheckEditForceNonDestructiveBackspace);
			this.LayoutControlMain.Controls.Add(this.ComboBoxEditEncoding);
			this.LayoutControlMain.Dock = DockStyle.Fill;
			this.LayoutControlMain.Location = new Point(10, 10);
			this.LayoutControlMain.Margin = new Padding(562, 122, 562, 122);
			this.LayoutControlMain.Name = "LayoutControlMain";
			this.LayoutControlMain.OptionsCustomizationForm.AllowHandleDeleteKey = false;
			this.LayoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(821, 109, 250, 350));
			this.LayoutControlMain.OptionsCustomizationForm.EnableUndoManager = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowLoadButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowRedoButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowSaveButton = false;
			this.LayoutControlMain.OptionsCustomizationForm.ShowUndoButton = false;
			this.LayoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
			this.LayoutControlMain.OptionsItemText.TextAlignMode = TextAlignMode.AlignInLayoutControl;
			this.LayoutControlMain.Root = this.Root;
			this.LayoutControlMain.Size = new Size(480, 330);
			this.LayoutControlMain.TabIndex = 0;
			this.LayoutControlMain.Text = "layoutControl1";
			this.GridControlEnvironment.EmbeddedNavigator.Margin = new Padding(41, 19, 41, 19);
			this.GridControlEnvironment.Location = new Point(16, 200);
			this.GridControlEnvironment.MainView = this.GridViewEnvironment;
			this.GridControlEnvironment.Name = "GridControlEnvironment";
			this.GridControlEnvironment.Size = new Size(427, 116);
			this.GridControlEnvironment.TabIndex = 4;
			this.GridControlEnvironment.ViewCollection.AddRange(new BaseView[]
			{
				this.GridViewEnvironment
			});
			this.GridViewEnvironment.Columns.AddRange(new GridColumn[]
			{
				this.GridColumnVariable,
				this.GridColumnValue
			});
			this.GridViewEnvironment.FocusRectStyle = DrawFocusRectStyle.RowFocus;
			this.GridViewEnvironment.GridControl = this.GridControlEnvironment;
			this.GridViewEnvironment.Name = "GridViewEnvironment";
			this.GridViewEnvironment.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
			this.GridViewEnvironment.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
			this.GridViewEnvironment.OptionsBehavior.Editable = false;
			this.GridViewEnvironment.OptionsCustomization.AllowColumnMoving = false;
			this.GridViewEnvironment.OptionsCustomization.AllowFilter = false;
			this.GridViewEnvironment.OptionsCustomization.AllowGroup = false;
			this.GridViewEnvironment.OptionsCustomization.AllowQuickHideColumns = false;
			this.GridViewEnvironment.OptionsCustomization.AllowSort = false;
			this.GridViewEnvironment.OptionsFilter.AllowColumnMRUFilterList = false;
			this.GridViewEnvironment.OptionsFilter.AllowFilterEditor = false;
			this.GridViewEnvironment.OptionsFilter.AllowFilterIncrementalSearch = false;
			this.GridViewEnvironment.OptionsFilter.AllowMRUFilterList = false;
			this.GridViewEnvironment.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
			this.GridViewEnvironment.OptionsFind.AllowFindPanel = false;
			this.GridViewEnvironment.OptionsMenu.EnableColumnMenu = false;
			this.GridViewEnvironment.OptionsMenu.EnableFooterMenu = false;
			this.GridViewEnvironment.OptionsMenu.EnableGroupPanelMenu = false;
			this.GridViewEnvironment.OptionsMenu.ShowAddNewSummaryItem = DefaultBoolean.False;
			this.GridViewEnvironment.OptionsMenu.ShowAutoFilterRowItem = false;
			this.GridViewEnvironment.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
			this.GridViewEnvironment.OptionsMenu.ShowGroupSortSummaryItems = false;
			this.GridViewEnvironment.OptionsMenu.ShowSplitItem = false;
			this.GridViewEnvironment.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.GridViewEnvironment.OptionsView.ShowDetailButtons = false;
			this.GridViewEnvironment.OptionsView.ShowGroupPanel = false;
			this.GridViewEnvironment.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
			this.GridViewEnvironment.OptionsView.ShowIndicator = false;
			this.GridViewEnvironment.OptionsView.ShowVerticalLines = DefaultBoolean.False;
			this.GridViewEnvironment.FocusedRowChanged += new FocusedRowChangedEventHandler(this.GridViewEnvironment_FocusedRowChanged);
			this.GridColumnVariable.Caption = "Variable";
			this.GridColumnVariable.FieldName = "Item1";
			this.GridColumnVariable.Name = "GridColumnVariable";
			this.GridColumnVariable.Visible = true;
			this.GridColumnVariable.VisibleIndex = 0;
			this.GridColumnValue.Caption = "Value";
			this.GridColumnValue.FieldName = "Item2";
			this.GridColumnValue.Name = "GridColumnValue";
			this.GridColumnValue.Visible = true;
			this.GridColumnValue.VisibleIndex = 1;
			this.SimpleButtonRemove.Enabled = false;
			this.SimpleButtonRemove.ImageLocation = ImageLocation.MiddleLeft;
			this.SimpleButtonRemove.ImageToTextDistance = 3;
			this.SimpleButtonRemove.Location = new Point(319, 170);
			this.SimpleButtonRemove.MaximumSize = new Size(120, 22);
			this.SimpleButtonRemove.MinimumSize = new Size(120, 22);
			this.SimpleButtonRemove.Name = "SimpleButtonRemove";
			this.SimpleButtonRemove.Size = new Size(120, 22);
			this.SimpleButtonRemove.StyleController = this.LayoutControlMain;
			this.SimpleButtonRemove.TabIndex = 3;
			this.SimpleButtonRemove.Text = "&Remove";
			this.SimpleButtonRemove.Click += new EventHandler(this.SimpleButtonRemove_Click);
			this.SimpleButtonAdd.ImageLocation = ImageLocation.MiddleLeft;
			this.SimpleButtonAdd.ImageToTextDistance = 3;
			this.SimpleButtonAdd.Location = new Point(187, 170);
			this.SimpleButtonAdd.MaximumSize = new Size(120, 22);
			this.SimpleButtonAdd.MinimumSize = new Size(120, 22);
			this.SimpleButtonAdd.Name = "SimpleButtonAdd";
			this.SimpleButtonAdd.Size = new Size(120, 22);
			this.SimpleButtonAdd.StyleController = this.LayoutControlMain;
			this.SimpleButtonAdd.TabIndex = 2;
			this.SimpleButtonAdd.Text = "&Add";
			this.SimpleButtonAdd.Click += new EventHandler(this.SimpleButtonAdd_Click);
			this.TextEditValue.Location = new Point(65, 138);
			this.TextEditValue.Name = "TextEditValue";
			this.TextEditValue.Size = new Size(374, 20);
			this.TextEditValue.StyleController = this.LayoutControlMain;
			this.TextEditValue.TabIndex = 1;
			this.TextEditValue.Enter += new EventHandler(this.ComboBoxEditEncoding_Enter);
			this.TextEditVariable.Location = new Point(65, 106);
			this.TextEditVariable.Name = "TextEditVariable";
			this.TextEditVariable.Size = new Size(374, 20);
			this.TextEditVariable.StyleController = this.LayoutControlMain;
			this.TextEditVariable.TabIndex = 0;
			this.TextEditVariable.Enter += new EventHandler(this.ComboBoxEditEncoding_Enter);
			this.CheckEditLineDrawingCopyPaste.AutoSizeInLayoutControl = true;
			this.CheckEditLineDrawingCopyPaste.Location = new Point(20, 200);
			this.CheckEditLineDrawingCopyPaste.Name = "CheckEditLineDrawingCopyPaste";
			this.CheckEditLineDrawingCopyPaste.Properties.Caption = "Copy and &Paste Line Drawing Characters as lqqqk";
			this.CheckEditLineDrawingCopyPaste.Size = new Size(419, 19);
			this.CheckEditLineDrawingCopyPaste.StyleController = this.LayoutControlMain;
			this.CheckEditLineDrawingCopyPaste.TabIndex = 3;
			this.ComboBoxEditLineDrawingHandling.EditValue = "Use Unicode line drawing code points";
			this.ComboBoxEditLineDrawingHandling.Location = new Point(132, 106);
			this.ComboBoxEditLineDrawingHandling.Name = "ComboBoxEditLineDrawingHandling";
			this.ComboBoxEditLineDrawingHandling.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.ComboBoxEditLineDrawingHandling.Properties.Items.AddRange(new object[]
			{
				"Font has XWindows encoding",
				"Use font in both ANSI and OEM modes",
				"Use font in OEM mode only",
				"Poor man's line drawing (+, - amd |)",
				"Use Unicode line drawing code points"
			});
			this.ComboBoxEditLineDrawingHandling.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.ComboBoxEditLineDrawingHandling.Size = new Size(307, 20);
			this.ComboBoxEditLineDrawingHandling.StyleController = this.LayoutControlMain;
			this.ComboBoxEditLineDrawingHandling.TabIndex = 0;
			this.CheckEditCapsLockCyrillicSwitch.AutoSizeInLayoutControl = true;
			this.CheckEditCapsLockCyrillicSwitch.Location = new Point(20, 169);
			this.CheckEditCapsLockCyrillicSwitch.Name = "CheckEditCapsLockCyrillicSwitch";
			this.CheckEditCapsLockCyrillicSwitch.Properties.Caption = "Caps &Lock acts as Cyrillic Switch";
			this.CheckEditCapsLockCyrillicSwitch.Size = new Size(419, 19);
			this.CheckEditCapsLockCyrillicSwitch.StyleController = this.LayoutControlMain;
			this.CheckEditCapsLockCyrillicSwitch.TabIndex = 2;
			this.CheckEditCJIK.AutoSizeInLayoutControl = true;
			this.CheckEditCJIK.Location = new Point(20, 138);
			this.CheckEditCJIK.Name = "CheckEditCJIK";
			this.CheckEditCJIK.Properties.Caption = "Treal &CJIK Ambiguous Characters as Wide";
			this.CheckEditCJIK.Size = new Size(419, 19);
			this.CheckEditCJIK.StyleController = this.LayoutControlMain;
			this.CheckEditCJIK.TabIndex = 1;
			this.TextEditLogicalName.Location = new Point(167, 106);
			this.TextEditLogicalName.Name = "TextEditLogicalName";
			this.TextEditLogicalName.Size = new Size(272, 20);
			this.TextEditLogicalName.StyleController = this.LayoutControlMain;
			superToolTip.Items.Add(toolTipTitleItem);
			superToolTip.Items.Add(toolTipItem);
			superToolTip.Items.Add(toolTipSeparatorItem);
			superToolTip.Items.Add(toolTipTitleItem2);
			toolTipTitleItem.Text = "Logical Name for Remote Host";
			toolTipItem.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image");
			toolTipItem.Appearance.Options.UseImage = true;
			toolTipItem.Image = (Image)componentResourceManager.GetObject("toolTipItem1.Image");
			toolTipItem.LeftIndent = 6;
			toolTipItem.Text = "Enter the logical name for the remote host for SSH key lookup or similar.";
			toolTipTitleItem2.LeftIndent = 6;
			toolTipTitleItem2.Text = "Optional field.";
			this.TextEditLogicalName.SuperTip = superToolTip;
			this.TextEditLogicalName.TabIndex = 0;
			this.TextEditLogicalName.Enter += new EventHandler(this.ComboBoxEditEncoding_Enter);
			this.ComboBoxEditIPVersion.EditValue = "Auto";
			this.ComboBoxEditIPVersion.Location = new Point(167, 138);
			this.ComboBoxEditIPVersion.Name = "ComboBoxEditIPVersion";
			this.ComboBoxEditIPVersion.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.ComboBoxEditIPVersion.Properties.Items.AddRange(new object[]
			{
				"Auto",
				"IPv4",
				"IPv6"
			});
			this.ComboBoxEditIPVersion.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.ComboBoxEditIPVersion.Size = new Size(272, 20);
			this.ComboBoxEditIPVersion.StyleController = this.LayoutControlMain;
			superToolTip2.Items.Add(toolTipTitleItem3);
			superToolTip2.Items.Add(toolTipItem2);
			toolTipTitleItem3.Text = "Internet Protocol Version";
			toolTipItem2.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image1");
			toolTipItem2.Appearance.Options.UseImage = true;
			toolTipItem2.Image = (Image)componentResourceManager.GetObject("toolTipItem2.Image");
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Choose which IP version PuTTY should use.";
			this.ComboBoxEditIPVersion.SuperTip = superToolTip2;
			this.ComboBoxEditIPVersion.TabIndex = 1;
			this.SpinEditKeepalive.EditValue = new decimal(new int[4]);
			this.SpinEditKeepalive.Location = new Point(167, 170);
			this.SpinEditKeepalive.Name = "SpinEditKeepalive";
			this.SpinEditKeepalive.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			this.SpinEditKeepalive.Properties.Mask.EditMask = "d";
			this.SpinEditKeepalive.Size = new Size(272, 20);
			this.SpinEditKeepalive.StyleController = this.LayoutControlMain;
			superToolTip3.Items.Add(toolTipTitleItem4);
			superToolTip3.Items.Add(toolTipItem3);
			superToolTip3.Items.Add(toolTipSeparatorItem2);
			superToolTip3.Items.Add(toolTipTitleItem5);
			toolTipTitleItem4.Text = "Keep Alive Interval";
			toolTipItem3.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image2");
			toolTipItem3.Appearance.Options.UseImage = true;
			toolTipItem3.Image = (Image)componentResourceManager.GetObject("toolTipItem3.Image");
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "Interval between sending of null packets to keep the session active.";
			toolTipTitleItem5.LeftIndent = 6;
			toolTipTitleItem5.Text = "Set to 0 to turn keepalive off.";
			this.SpinEditKeepalive.SuperTip = superToolTip3;
			this.SpinEditKeepalive.TabIndex = 2;
			this.SpinEditKeepalive.Enter += new EventHandler(this.ComboBoxEditEncoding_Enter);
			this.CheckEditKEEPALIVE.AutoSizeInLayoutControl = true;
			this.CheckEditKEEPALIVE.Location = new Point(20, 243);
			this.CheckEditKEEPALIVE.Name = "CheckEditKEEPALIVE";
			this.CheckEditKEEPALIVE.Properties.Caption = "Enable &TCP Keepalives (SO_KEEPALIVE Option)";
			this.CheckEditKEEPALIVE.Size = new Size(419, 19);
			this.CheckEditKEEPALIVE.StyleController = this.LayoutControlMain;
			superToolTip4.Items.Add(toolTipTitleItem6);
			superToolTip4.Items.Add(toolTipItem4);
			superToolTip4.Items.Add(toolTipSeparatorItem3);
			superToolTip4.Items.Add(toolTipTitleItem7);
			toolTipTitleItem6.Text = "Enable TCP Keepalives (SO_KEEPALIVE Option)";
			toolTipItem4.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image3");
			toolTipItem4.Appearance.Options.UseImage = true;
			toolTipItem4.Image = (Image)componentResourceManager.GetObject("toolTipItem4.Image");
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "TCP keepalives may be more useful for ensuring that half-open connections are terminated than for keeping a connection alive. ";
			toolTipTitleItem7.LeftIndent = 6;
			toolTipTitleItem7.Text = "TCP keepalives are disabled by default. ";
			this.CheckEditKEEPALIVE.SuperTip = superToolTip4;
			this.CheckEditKEEPALIVE.TabIndex = 4;
			this.CheckEditNODELAY.AutoSizeInLayoutControl = true;
			this.CheckEditNODELAY.Location = new Point(20, 212);
			this.CheckEditNODELAY.Name = "CheckEditNODELAY";
			this.CheckEditNODELAY.Properties.Caption = "Disable &Nagle's Algorithm (TCP_NODELAY Option)";
			this.CheckEditNODELAY.Size = new Size(419, 19);
			this.CheckEditNODELAY.StyleController = this.LayoutControlMain;
			superToolTip5.Items.Add(toolTipTitleItem8);
			superToolTip5.Items.Add(toolTipItem5);
			toolTipTitleItem8.Text = "Disable Nagle's algorithm (TCP_NODELAY option)";
			toolTipItem5.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image4");
			toolTipItem5.Appearance.Options.UseImage = true;
			toolTipItem5.Image = (Image)componentResourceManager.GetObject("toolTipItem5.Image");
			toolTipItem5.LeftIndent = 6;
			toolTipItem5.Text = "The Nagle algorithm is disabled by default for interactive connections. ";
			this.CheckEditNODELAY.SuperTip = superToolTip5;
			this.CheckEditNODELAY.TabIndex = 3;
			this.ComboBoxEditResponseToRemoteTitleQuery.EditValue = "Empty string";
			this.ComboBoxEditResponseToRemoteTitleQuery.Location = new Point(161, 106);
			this.ComboBoxEditResponseToRemoteTitleQuery.Name = "ComboBoxEditResponseToRemoteTitleQuery";
			this.ComboBoxEditResponseToRemoteTitleQuery.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.ComboBoxEditResponseToRemoteTitleQuery.Properties.Items.AddRange(new object[]
			{
				"None",
				"Empty string",
				"Window title"
			});
			this.ComboBoxEditResponseToRemoteTitleQuery.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.ComboBoxEditResponseToRemoteTitleQuery.Size = new Size(278, 20);
			this.ComboBoxEditResponseToRemoteTitleQuery.StyleController = this.LayoutControlMain;
			superToolTip6.Items.Add(toolTipTitleItem9);
			superToolTip6.Items.Add(toolTipItem6);
			superToolTip6.Items.Add(toolTipSeparatorItem4);
			superToolTip6.Items.Add(toolTipTitleItem10);
			toolTipTitleItem9.Text = "Remote Window Title Query";
			toolTipItem6.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image5");
			toolTipItem6.Appearance.Options.UseImage = true;
			toolTipItem6.Image = (Image)componentResourceManager.GetObject("toolTipItem6.Image");
			toolTipItem6.LeftIndent = 6;
			toolTipItem6.Text = "PuTTY can optionally provide the xterm service of allowing server applications to find out the local window title. This feature is disabled by default, but you can turn it on if you really want it. ";
			toolTipTitleItem10.LeftIndent = 6;
			toolTipTitleItem10.Text = "NOTE that this feature is a potential security hazard.";
			this.ComboBoxEditResponseToRemoteTitleQuery.SuperTip = superToolTip6;
			this.ComboBoxEditResponseToRemoteTitleQuery.TabIndex = 0;
			this.CheckEditDisableBiDirectionalDisplay.AutoSizeInLayoutControl = true;
			this.CheckEditDisableBiDirectionalDisplay.Location = new Point(20, 293);
			this.CheckEditDisableBiDirectionalDisplay.Name = "CheckEditDisableBiDirectionalDisplay";
			this.CheckEditDisableBiDirectionalDisplay.Properties.Caption = "Disable &Bidirectional Text Display";
			this.CheckEditDisableBiDirectionalDisplay.Size = new Size(419, 19);
			this.CheckEditDisableBiDirectionalDisplay.StyleController = this.LayoutControlMain;
			superToolTip7.Items.Add(toolTipTitleItem11);
			superToolTip7.Items.Add(toolTipItem7);
			toolTipTitleItem11.Text = "Disable Bidirectional Text Display";
			toolTipItem7.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image6");
			toolTipItem7.Appearance.Options.UseImage = true;
			toolTipItem7.Image = (Image)componentResourceManager.GetObject("toolTipItem7.Image");
			toolTipItem7.LeftIndent = 6;
			toolTipItem7.Text = "Disables bidirectional text display.";
			this.CheckEditDisableBiDirectionalDisplay.SuperTip = superToolTip7;
			this.CheckEditDisableBiDirectionalDisplay.TabIndex = 6;
			this.CheckEditDisableArabicTextShaping.AutoSizeInLayoutControl = true;
			this.CheckEditDisableArabicTextShaping.Location = new Point(20, 262);
			this.CheckEditDisableArabicTextShaping.Name = "CheckEditDisableArabicTextShaping";
			this.CheckEditDisableArabicTextShaping.Properties.Caption = "Disable Arabic Text &Shaping";
			this.CheckEditDisableArabicTextShaping.Size = new Size(419, 19);
			this.CheckEditDisableArabicTextShaping.StyleController = this.LayoutControlMain;
			superToolTip8.Items.Add(toolTipTitleItem12);
			superToolTip8.Items.Add(toolTipItem8);
			toolTipTitleItem12.Text = "Disable Arabic Text Shaping";
			toolTipItem8.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image7");
			toolTipItem8.Appearance.Options.UseImage = true;
			toolTipItem8.Image = (Image)componentResourceManager.GetObject("toolTipItem8.Image");
			toolTipItem8.LeftIndent = 6;
			toolTipItem8.Text = "If checked, Arabic text shaping is disabled.";
			this.CheckEditDisableArabicTextShaping.SuperTip = superToolTip8;
			this.CheckEditDisableArabicTextShaping.TabIndex = 5;
			this.CheckEditDisableRemoteControlledCharSetConfig.AutoSizeInLayoutControl = true;
			this.CheckEditDisableRemoteControlledCharSetConfig.Location = new Point(20, 200);
			this.CheckEditDisableRemoteControlledCharSetConfig.Name = "CheckEditDisableRemoteControlledCharSetConfig";
			this.CheckEditDisableRemoteControlledCharSetConfig.Properties.Caption = "Disable Remote-Controlled &Character Set Configuration";
			this.CheckEditDisableRemoteControlledCharSetConfig.Size = new Size(419, 19);
			this.CheckEditDisableRemoteControlledCharSetConfig.StyleController = this.LayoutControlMain;
			superToolTip9.Items.Add(toolTipTitleItem13);
			superToolTip9.Items.Add(toolTipItem9);
			toolTipTitleItem13.Text = "Disable Remote-Controlled Character Set Configuration";
			toolTipItem9.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image8");
			toolTipItem9.Appearance.Options.UseImage = true;
			toolTipItem9.Image = (Image)componentResourceManager.GetObject("toolTipItem9.Image");
			toolTipItem9.LeftIndent = 6;
			toolTipItem9.Text = "PuTTY has the ability to change its character set configuration in response to commands from the server. If checked, PuTTY will ignore those server commands.";
			this.CheckEditDisableRemoteControlledCharSetConfig.SuperTip = superToolTip9;
			this.CheckEditDisableRemoteControlledCharSetConfig.TabIndex = 3;
			this.CheckEditDisableRemoteControlledWindowTitleSwitching.AutoSizeInLayoutControl = true;
			this.CheckEditDisableRemoteControlledWindowTitleSwitching.Location = new Point(20, 169);
			this.CheckEditDisableRemoteControlledWindowTitleSwitching.Name = "CheckEditDisableRemoteControlledWindowTitleSwitching";
			this.CheckEditDisableRemoteControlledWindowTitleSwitching.Properties.Caption = "Disable Remote-Controlled &Window Title Change";
			this.CheckEditDisableRemoteControlledWindowTitleSwitching.Size = new Size(419, 19);
			this.CheckEditDisableRemoteControlledWindowTitleSwitching.StyleController = this.LayoutControlMain;
			superToolTip10.Items.Add(toolTipTitleItem14);
			superToolTip10.Items.Add(toolTipItem10);
			toolTipTitleItem14.Text = "Disable Remote-Controlled Window Title Change";
			toolTipItem10.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image9");
			toolTipItem10.Appearance.Options.UseImage = true;
			toolTipItem10.Image = (Image)componentResourceManager.GetObject("toolTipItem10.Image");
			toolTipItem10.LeftIndent = 6;
			toolTipItem10.Text = "If checked, PuTTY will ignore server commands which would update the window title.";
			this.CheckEditDisableRemoteControlledWindowTitleSwitching.SuperTip = superToolTip10;
			this.CheckEditDisableRemoteControlledWindowTitleSwitching.TabIndex = 2;
			this.CheckEditDisableSwitchingToAltScreen.AutoSizeInLayoutControl = true;
			this.CheckEditDisableSwitchingToAltScreen.Location = new Point(20, 231);
			this.CheckEditDisableSwitchingToAltScreen.Name = "CheckEditDisableSwitchingToAltScreen";
			this.CheckEditDisableSwitchingToAltScreen.Properties.Caption = "Disable Switching to &Alternate Terminal Screen";
			this.CheckEditDisableSwitchingToAltScreen.Size = new Size(419, 19);
			this.CheckEditDisableSwitchingToAltScreen.StyleController = this.LayoutControlMain;
			superToolTip11.Items.Add(toolTipTitleItem15);
			superToolTip11.Items.Add(toolTipItem11);
			toolTipTitleItem15.Text = "Disable Switching to Alternate Terminal Screen";
			toolTipItem11.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image10");
			toolTipItem11.Appearance.Options.UseImage = true;
			toolTipItem11.Image = (Image)componentResourceManager.GetObject("toolTipItem11.Image");
			toolTipItem11.LeftIndent = 6;
			toolTipItem11.Text = "Many terminals, including PuTTY, support an ‘alternate screen’. If checked, the alternate screen is disabled.";
			this.CheckEditDisableSwitchingToAltScreen.SuperTip = superToolTip11;
			this.CheckEditDisableSwitchingToAltScreen.TabIndex = 4;
			this.CheckEditDisableRemoteControlledTermResizing.AutoSizeInLayoutControl = true;
			this.CheckEditDisableRemoteControlledTermResizing.Location = new Point(20, 138);
			this.CheckEditDisableRemoteControlledTermResizing.Name = "CheckEditDisableRemoteControlledTermResizing";
			this.CheckEditDisableRemoteControlledTermResizing.Properties.Caption = "Disable Remote-Controlled Terminal &Resizing";
			this.CheckEditDisableRemoteControlledTermResizing.Size = new Size(419, 19);
			this.CheckEditDisableRemoteControlledTermResizing.StyleController = this.LayoutControlMain;
			superToolTip12.Items.Add(toolTipTitleItem16);
			superToolTip12.Items.Add(toolTipItem12);
			toolTipTitleItem16.Text = "Disable Remote-Controlled Terminal Resizing";
			toolTipItem12.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image11");
			toolTipItem12.Appearance.Options.UseImage = true;
			toolTipItem12.Image = (Image)componentResourceManager.GetObject("toolTipItem12.Image");
			toolTipItem12.LeftIndent = 6;
			toolTipItem12.Text = "If checked, PuTTY will not respond to server commands which may cause terminal resizing.";
			this.CheckEditDisableRemoteControlledTermResizing.SuperTip = superToolTip12;
			this.CheckEditDisableRemoteControlledTermResizing.TabIndex = 1;
			this.SpinEditSilence.EditValue = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.SpinEditSilence.Location = new Point(138, 267);
			this.SpinEditSilence.Name = "SpinEditSilence";
			this.SpinEditSilence.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			this.SpinEditSilence.Properties.Mask.EditMask = "d";
			this.SpinEditSilence.Properties.MaxValue = new decimal(new int[]
			{
				65535,
				0,
				0,
				0
			});
			this.SpinEditSilence.Properties.MinValue = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.SpinEditSilence.Size = new Size(85, 20);
			this.SpinEditSilence.StyleController = this.LayoutControlMain;
			superToolTip13.Items.Add(toolTipTitleItem17);
			superToolTip13.Items.Add(toolTipItem13);
			toolTipTitleItem17.Text = "Seconds of Silence";
			toolTipItem13.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image12");
			toolTipItem13.Appearance.Options.UseImage = true;
			toolTipItem13.Image = (Image)componentResourceManager.GetObject("toolTipItem13.Image");
			toolTipItem13.LeftIndent = 6;
			toolTipItem13.Text = "Specify the number of seconds silence is needed to re-enable the bell after it was temporarily disabled.";
			this.SpinEditSilence.SuperTip = superToolTip13;
			this.SpinEditSilence.TabIndex = 6;
			this.SpinEditSilence.Enter += new EventHandler(this.ComboBoxEditEncoding_Enter);
			this.SpinEditTimespan.EditValue = new decimal(new int[]
			{
				2,
				0,
				0,
				0
			});
			this.SpinEditTimespan.Location = new Point(353, 235);
			this.SpinEditTimespan.Name = "SpinEditTimespan";
			this.SpinEditTimespan.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			this.SpinEditTimespan.Properties.Mask.EditMask = "d";
			this.SpinEditTimespan.Properties.MaxValue = new decimal(new int[]
			{
				65535,
				0,
				0,
				0
			});
			this.SpinEditTimespan.Properties.MinValue = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.SpinEditTimespan.Size = new Size(86, 20);
			this.SpinEditTimespan.StyleController = this.LayoutControlMain;
			superToolTip14.Items.Add(toolTipTitleItem18);
			superToolTip14.Items.Add(toolTipItem14);
			toolTipTitleItem18.Text = "Bell Overload Timespan";
			toolTipItem14.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image13");
			toolTipItem14.Appearance.Options.UseImage = true;
			toolTipItem14.Image = (Image)componentResourceManager.GetObject("toolTipItem14.Image");
			toolTipItem14.LeftIndent = 6;
			toolTipItem14.Text = "Specify the number of seconds for the over-use threshold.";
			this.SpinEditTimespan.SuperTip = superToolTip14;
			this.SpinEditTimespan.TabIndex = 5;
			this.SpinEditTimespan.Enter += new EventHandler(this.ComboBoxEditEncoding_Enter);
			this.SpinEditNumberOfBells.EditValue = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.SpinEditNumberOfBells.Location = new Point(138, 235);
			this.SpinEditNumberOfBells.Name = "SpinEditNumberOfBells";
			this.SpinEditNumberOfBells.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			this.SpinEditNumberOfBells.Properties.Mask.EditMask = "d";
			this.SpinEditNumberOfBells.Properties.MaxValue = new decimal(new int[]
			{
				65535,
				0,
				0,
				0
			});
			this.SpinEditNumberOfBells.Properties.MinValue = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.SpinEditNumberOfBells.Size = new Size(85, 20);
			this.SpinEditNumberOfBells.StyleController = this.LayoutControlMain;
			superToolTip15.Items.Add(toolTipTitleItem19);
			superToolTip15.Items.Add(toolTipItem15);
			toolTipTitleItem19.Text = "Number of Bells";
			toolTipItem15.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image14");
			toolTipItem15.Appearance.Options.UseImage = true;
			toolTipItem15.Image = (Image)componentResourceManager.GetObject("toolTipItem15.Image");
			toolTipItem15.LeftIndent = 6;
			toolTipItem15.Text = "Specify the number of bells threshold used to determine bell over-use.";
			this.SpinEditNumberOfBells.SuperTip = superToolTip15;
			this.SpinEditNumberOfBells.TabIndex = 4;
			this.SpinEditNumberOfBells.Enter += new EventHandler(this.ComboBoxEditEncoding_Enter);
			this.CheckEditBellOverload.AutoSizeInLayoutControl = true;
			this.CheckEditBellOverload.Location = new Point(20, 204);
			this.CheckEditBellOverload.Name = "CheckEditBellOverload";
			this.CheckEditBellOverload.Properties.Caption = "B&ell Overload (Temporary)";
			this.CheckEditBellOverload.Size = new Size(419, 19);
			this.CheckEditBellOverload.StyleController = this.LayoutControlMain;
			superToolTip16.Items.Add(toolTipTitleItem20);
			superToolTip16.Items.Add(toolTipItem16);
			toolTipTitleItem20.Text = "Bell Overload (Temporary)";
			toolTipItem16.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image15");
			toolTipItem16.Appearance.Options.UseImage = true;
			toolTipItem16.Image = (Image)componentResourceManager.GetObject("toolTipItem16.Image");
			toolTipItem16.LeftIndent = 6;
			toolTipItem16.Text = "Temporarily disable bell when over-used.";
			this.CheckEditBellOverload.SuperTip = superToolTip16;
			this.CheckEditBellOverload.TabIndex = 3;
			this.CheckEditBellOverload.CheckedChanged += new EventHandler(this.CheckEditBellOverload_CheckedChanged);
			this.ComboBoxEditTaskbarIndicator.EditValue = "Disabled";
			this.ComboBoxEditTaskbarIndicator.Location = new Point(138, 172);
			this.ComboBoxEditTaskbarIndicator.Name = "ComboBoxEditTaskbarIndicator";
			this.ComboBoxEditTaskbarIndicator.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.ComboBoxEditTaskbarIndicator.Properties.Items.AddRange(new object[]
			{
				"Disabled",
				"Flashing",
				"Steady"
			});
			this.ComboBoxEditTaskbarIndicator.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.ComboBoxEditTaskbarIndicator.Size = new Size(301, 20);
			this.ComboBoxEditTaskbarIndicator.StyleController = this.LayoutControlMain;
			superToolTip17.Items.Add(toolTipTitleItem21);
			superToolTip17.Items.Add(toolTipItem17);
			superToolTip17.Items.Add(toolTipSeparatorItem5);
			superToolTip17.Items.Add(toolTipTitleItem22);
			toolTipTitleItem21.Text = "Taskbar Indicator";
			toolTipItem17.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image16");
			toolTipItem17.Appearance.Options.UseImage = true;
			toolTipItem17.Image = (Image)componentResourceManager.GetObject("toolTipItem17.Image");
			toolTipItem17.LeftIndent = 6;
			toolTipItem17.Text = "Taskbar/caption indication on bell.";
			toolTipTitleItem22.LeftIndent = 6;
			toolTipTitleItem22.Text = "Only works when using PuTTY in external mode.";
			this.ComboBoxEditTaskbarIndicator.SuperTip = superToolTip17;
			this.ComboBoxEditTaskbarIndicator.TabIndex = 2;
			this.ButtonEditSoundFile.Enabled = false;
			this.ButtonEditSoundFile.Location = new Point(138, 138);
			this.ButtonEditSoundFile.Name = "ButtonEditSoundFile";
			this.ButtonEditSoundFile.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleLeft, ResourceCatalog.ButtonBrowse_16x16, new KeyShortcut(Keys.None), serializableAppearanceObject, "", null, null, true)
			});
			this.ButtonEditSoundFile.Size = new Size(301, 22);
			this.ButtonEditSoundFile.StyleController = this.LayoutControlMain;
			superToolTip18.Items.Add(toolTipTitleItem23);
			superToolTip18.Items.Add(toolTipItem18);
			toolTipTitleItem23.Text = "Sound File";
			toolTipItem18.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image17");
			toolTipItem18.Appearance.Options.UseImage = true;
			toolTipItem18.Image = (Image)componentResourceManager.GetObject("toolTipItem18.Image");
			toolTipItem18.LeftIndent = 6;
			toolTipItem18.Text = "Specify a custom sound file (.wav file) to play as a bell.";
			this.ButtonEditSoundFile.SuperTip = superToolTip18;
			this.ButtonEditSoundFile.TabIndex = 1;
			this.ButtonEditSoundFile.ButtonClick += new ButtonPressedEventHandler(this.ButtonEditSoundFile_ButtonClick);
			this.ButtonEditSoundFile.Enter += new EventHandler(this.ComboBoxEditEncoding_Enter);
			this.ComboBoxEditBellAction.EditValue = "Make default system alert sound";
			this.ComboBoxEditBellAction.Location = new Point(138, 106);
			this.ComboBoxEditBellAction.Name = "ComboBoxEditBellAction";
			this.ComboBoxEditBellAction.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.ComboBoxEditBellAction.Properties.Items.AddRange(new object[]
			{
				"None (bell disabled)",
				"Make default system alert sound",
				"Visual bell (flash window)",
				"Play a custom sound file",
				"Beep using the PC speaker"
			});
			this.ComboBoxEditBellAction.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.ComboBoxEditBellAction.Size = new Size(301, 20);
			this.ComboBoxEditBellAction.StyleController = this.LayoutControlMain;
			superToolTip19.Items.Add(toolTipTitleItem24);
			superToolTip19.Items.Add(toolTipItem19);
			superToolTip19.Items.Add(toolTipSeparatorItem6);
			superToolTip19.Items.Add(toolTipTitleItem26);
			toolTipTitleItem24.Text = "Bell Action";
			toolTipItem19.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image18");
			toolTipItem19.Appearance.Options.UseImage = true;
			toolTipItem19.Image = (Image)componentResourceManager.GetObject("toolTipItem19.Image");
			toolTipItem19.LeftIndent = 6;
			toolTipItem19.Text = "Action to happen when a bell occurs.";
			toolTipTitleItem26.LeftIndent = 6;
			toolTipTitleItem26.Text = "Visual bell will only work if the session window is external.";
			this.ComboBoxEditBellAction.SuperTip = superToolTip19;
			this.ComboBoxEditBellAction.TabIndex = 0;
			this.ComboBoxEditBellAction.SelectedIndexChanged += new EventHandler(this.ComboBoxEditBellAction_SelectedIndexChanged);
			this.TextEditTerminalSpeeds.EditValue = "38400,38400";
			this.TextEditTerminalSpeeds.Location = new Point(324, 232);
			this.TextEditTerminalSpeeds.Name = "TextEditTerminalSpeeds";
			this.TextEditTerminalSpeeds.Size = new Size(115, 20);
			this.TextEditTerminalSpeeds.StyleController = this.LayoutControlMain;
			superToolTip20.Items.Add(toolTipTitleItem25);
			superToolTip20.Items.Add(toolTipItem20);
			toolTipTitleItem25.Text = "Terminal Speeds";
			toolTipItem20.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image19");
			toolTipItem20.Appearance.Options.UseImage = true;
			toolTipItem20.Image = (Image)componentResourceManager.GetObject("toolTipItem20.Image");
			toolTipItem20.LeftIndent = 6;
			toolTipItem20.Text = "Set the speeds for the data connection.";
			this.TextEditTerminalSpeeds.SuperTip = superToolTip20;
			this.TextEditTerminalSpeeds.TabIndex = 9;
			this.TextEditTerminalSpeeds.Enter += new EventHandler(this.ComboBoxEditEncoding_Enter);
			this.ComboBoxEditPrinting.Location = new Point(108, 264);
			this.ComboBoxEditPrinting.Name = "ComboBoxEditPrinting";
			this.ComboBoxEditPrinting.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.ComboBoxEditPrinting.Size = new Size(331, 20);
			this.ComboBoxEditPrinting.StyleController = this.LayoutControlMain;
			superToolTip21.Items.Add(toolTipTitleItem27);
			superToolTip21.Items.Add(toolTipItem21);
			toolTipTitleItem27.Text = printerKey;
			toolTipItem21.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image20");
			toolTipItem21.Appearance.Options.UseImage = true;
			toolTipItem21.Image = (Image)componentResourceManager.GetObject("toolTipItem21.Image");
			toolTipItem21.LeftIndent = 6;
			toolTipItem21.Text = "Select a printer to send ANSI printer output for remote-controlled printing.";
			this.ComboBoxEditPrinting.SuperTip = superToolTip21;
			this.ComboBoxEditPrinting.TabIndex = 10;
			this.ComboBoxEditPrinting.Enter += new EventHandler(this.ComboBoxEditEncoding_Enter);
			this.CheckEditImplicitLFinCR.Location = new Point(236, 201);
			this.CheckEditImplicitLFinCR.Name = "CheckEditImplicitLFinCR";
			this.CheckEditImplicitLFinCR.Properties.Caption = "Implicit L&F in CR";
			this.CheckEditImplicitLFinCR.Size = new Size(203, 19);
			this.CheckEditImplicitLFinCR.StyleController = this.LayoutControlMain;
			superToolTip22.Items.Add(toolTipTitleItem28);
			superToolTip22.Items.Add(toolTipItem22);
			toolTipTitleItem28.Text = "Implicit LF in CR";
			toolTipItem22.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image21");
			toolTipItem22.Appearance.Options.UseImage = true;
			toolTipItem22.Image = (Image)componentResourceManager.GetObject("toolTipItem22.Image");
			toolTipItem22.LeftIndent = 6;
			toolTipItem22.Text = "If checked, the PuTTY connection  implies a line feed in every received carriage return.";
			this.CheckEditImplicitLFinCR.SuperTip = superToolTip22;
			this.CheckEditImplicitLFinCR.TabIndex = 7;
			this.CheckEditDECMode.Location = new Point(236, 170);
			this.CheckEditDECMode.Name = "CheckEditDECMode";
			this.CheckEditDECMode.Properties.Caption = "DEC &origin Mode";
			this.CheckEditDECMode.Size = new Size(203, 19);
			this.CheckEditDECMode.StyleController = this.LayoutControlMain;
			superToolTip23.Items.Add(toolTipTitleItem29);
			superToolTip23.Items.Add(toolTipItem23);
			toolTipTitleItem29.Text = "DEC Origin Mode";
			toolTipItem23.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image22");
			toolTipItem23.Appearance.Options.UseImage = true;
			toolTipItem23.Image = (Image)componentResourceManager.GetObject("toolTipItem23.Image");
			toolTipItem23.LeftIndent = 6;
			toolTipItem23.Text = "Specify whether or not to turn on DEC origin mode for the connection.";
			this.CheckEditDECMode.SuperTip = superToolTip23;
			this.CheckEditDECMode.TabIndex = 5;
			this.CheckEditAutoWrap.Location = new Point(20, 170);
			this.CheckEditAutoWrap.Name = "CheckEditAutoWrap";
			this.CheckEditAutoWrap.Properties.Caption = "&Auto Wrap";
			this.CheckEditAutoWrap.Size = new Size(204, 19);
			this.CheckEditAutoWrap.StyleController = this.LayoutControlMain;
			superToolTip24.Items.Add(toolTipTitleItem30);
			superToolTip24.Items.Add(toolTipItem24);
			toolTipTitleItem30.Text = "Auto Wrap";
			toolTipItem24.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image23");
			toolTipItem24.Appearance.Options.UseImage = true;
			toolTipItem24.Image = (Image)componentResourceManager.GetObject("toolTipItem24.Image");
			toolTipItem24.LeftIndent = 6;
			toolTipItem24.Text = "Specify whether or not to turn on auto wrap mode for the connection.";
			this.CheckEditAutoWrap.SuperTip = superToolTip24;
			this.CheckEditAutoWrap.TabIndex = 4;
			this.ComboBoxEditLineEditing.EditValue = "Auto (Default)";
			this.ComboBoxEditLineEditing.Location = new Point(324, 138);
			this.ComboBoxEditLineEditing.Name = "ComboBoxEditLineEditing";
			this.ComboBoxEditLineEditing.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.ComboBoxEditLineEditing.Properties.Items.AddRange(new object[]
			{
				"Force on",
				"Force off",
				"Auto (Default)"
			});
			this.ComboBoxEditLineEditing.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.ComboBoxEditLineEditing.Size = new Size(115, 20);
			this.ComboBoxEditLineEditing.StyleController = this.LayoutControlMain;
			superToolTip25.Items.Add(toolTipTitleItem31);
			superToolTip25.Items.Add(toolTipItem25);
			toolTipTitleItem31.Text = "Local Line Editing";
			toolTipItem25.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image24");
			toolTipItem25.Appearance.Options.UseImage = true;
			toolTipItem25.Image = (Image)componentResourceManager.GetObject("toolTipItem25.Image");
			toolTipItem25.LeftIndent = 6;
			toolTipItem25.Text = "Specify the local line editing discipline.";
			this.ComboBoxEditLineEditing.SuperTip = superToolTip25;
			this.ComboBoxEditLineEditing.TabIndex = 3;
			this.ComboBoxEditLocalEcho.EditValue = "Auto (Default)";
			this.ComboBoxEditLocalEcho.Location = new Point(108, 138);
			this.ComboBoxEditLocalEcho.Name = "ComboBoxEditLocalEcho";
			this.ComboBoxEditLocalEcho.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.ComboBoxEditLocalEcho.Properties.Items.AddRange(new object[]
			{
				"Force on",
				"Force off",
				"Auto (Default)"
			});
			this.ComboBoxEditLocalEcho.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			this.ComboBoxEditLocalEcho.Size = new Size(116, 20);
			this.ComboBoxEditLocalEcho.StyleController = this.LayoutControlMain;
			superToolTip26.Items.Add(toolTipTitleItem32);
			superToolTip26.Items.Add(toolTipItem26);
			toolTipTitleItem32.Text = "Local Echo";
			toolTipItem26.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image25");
			toolTipItem26.Appearance.Options.UseImage = true;
			toolTipItem26.Image = (Image)componentResourceManager.GetObject("toolTipItem26.Image");
			toolTipItem26.LeftIndent = 6;
			toolTipItem26.Text = "Specify the local echo discipline.";
			this.ComboBoxEditLocalEcho.SuperTip = superToolTip26;
			this.ComboBoxEditLocalEcho.TabIndex = 2;
			this.TextEditEResponse.EditValue = "PuTTY";
			this.TextEditEResponse.Location = new Point(324, 106);
			this.TextEditEResponse.Name = "TextEditEResponse";
			this.TextEditEResponse.Size = new Size(115, 20);
			this.TextEditEResponse.StyleController = this.LayoutControlMain;
			superToolTip27.Items.Add(toolTipTitleItem33);
			superToolTip27.Items.Add(toolTipItem27);
			superToolTip27.Items.Add(toolTipSeparatorItem7);
			superToolTip27.Items.Add(toolTipTitleItem34);
			toolTipTitleItem33.Text = "^E Response";
			toolTipItem27.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image26");
			toolTipItem27.Appearance.Options.UseImage = true;
			toolTipItem27.Image = (Image)componentResourceManager.GetObject("toolTipItem27.Image");
			toolTipItem27.LeftIndent = 6;
			toolTipItem27.Text = "Configure how PuTTY should answer back to the ^E sequence.";
			toolTipTitleItem34.LeftIndent = 6;
			toolTipTitleItem34.Text = "Default value is PuTTY";
			this.TextEditEResponse.SuperTip = superToolTip27;
			this.TextEditEResponse.TabIndex = 1;
			this.TextEditEResponse.Enter += new EventHandler(this.ComboBoxEditEncoding_Enter);
			this.CheckEditImplicitCRLF.Location = new Point(20, 201);
			this.CheckEditImplicitCRLF.Name = "CheckEditImplicitCRLF";
			this.CheckEditImplicitCRLF.Properties.Caption = "&Implicit CR in LF";
			this.CheckEditImplicitCRLF.Size = new Size(204, 19);
			this.CheckEditImplicitCRLF.StyleController = this.LayoutControlMain;
			superToolTip28.Items.Add(toolTipTitleItem35);
			superToolTip28.Items.Add(toolTipItem28);
			toolTipTitleItem35.Text = "Implicit CR in LF";
			toolTipItem28.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image27");
			toolTipItem28.Appearance.Options.UseImage = true;
			toolTipItem28.Image = (Image)componentResourceManager.GetObject("toolTipItem28.Image");
			toolTipItem28.LeftIndent = 6;
			toolTipItem28.Text = "If checked, the PuTTY connection  implies a carriage return in every received line feed .";
			this.CheckEditImplicitCRLF.SuperTip = superToolTip28;
			this.CheckEditImplicitCRLF.TabIndex = 6;
			this.CheckEditForceNonDestructiveBackspace.Location = new Point(20, 232);
			this.CheckEditForceNonDestructiveBackspace.Name = "CheckEditForceNonDestructiveBackspace";
			this.CheckEditForceNonDestructiveBackspace.Properties.Caption = "F&orce Non-Destructive Backspace";
			this.CheckEditForceNonDestructiveBackspace.Size = new Size(204, 19);
			this.CheckEditForceNonDestructiveBackspace.StyleController = this.LayoutControlMain;
			superToolTip29.Items.Add(toolTipTitleItem36);
			superToolTip29.Items.Add(toolTipItem29);
			toolTipTitleItem36.Text = "Force Non-Destructive Backspace";
			toolTipItem29.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image28");
			toolTipItem29.Appearance.Options.UseImage = true;
			toolTipItem29.Image = (Image)componentResourceManager.GetObject("toolTipItem29.Image");
			toolTipItem29.LeftIndent = 6;
			toolTipItem29.Text = "If checked, PuTTY will treat incoming destructive backspace characters (7F) as non-destructive backspace (08).";
			this.CheckEditForceNonDestructiveBackspace.SuperTip = superToolTip29;
			this.CheckEditForceNonDestructiveBackspace.TabIndex = 8;
			this.ComboBoxEditEncoding.Location = new Point(108, 106);
			this.ComboBoxEditEncoding.Name = "ComboBoxEditEncoding";
			this.ComboBoxEditEncoding.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.ComboBoxEditEncoding.Properties.Items.AddRange(new object[]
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
			this.ComboBoxEditEncoding.Properties.Sorted = true;
			this.ComboBoxEditEncoding.Size = new Size(116, 20);
			this.ComboBoxEditEncoding.StyleController = this.LayoutControlMain;
			superToolTip30.Items.Add(toolTipTitleItem37);
			superToolTip30.Items.Add(toolTipItem30);
			superToolTip30.Items.Add(toolTipSeparatorItem8);
			superToolTip30.Items.Add(toolTipTitleItem38);
			toolTipTitleItem37.Text = encodingKey;
			toolTipItem30.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image29");
			toolTipItem30.Appearance.Options.UseImage = true;
			toolTipItem30.Image = (Image)componentResourceManager.GetObject("toolTipItem30.Image");
			toolTipItem30.LeftIndent = 6;
			toolTipItem30.Text = "Specify the encoding to use to encode and decode requests and responses.";
			toolTipTitleItem38.LeftIndent = 6;
			toolTipTitleItem38.Text = "Codepages, such as CP866 can be entered manually.";
			this.ComboBoxEditEncoding.SuperTip = superToolTip30;
			this.ComboBoxEditEncoding.TabIndex = 0;
			this.ComboBoxEditEncoding.Enter += new EventHandler(this.ComboBoxEditEncoding_Enter);
			this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
			this.Root.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
			this.Root.CustomizationFormText = "Root";
			this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new BaseLayoutItem[]
			{
				this.TabbedControlGroupAdvanced,
				this.EmptySpaceItemInfo
			});
			this.Root.Location = new Point(0, 0);
			this.Root.Name = "Root";
			this.Root.Padding = new XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new Size(463, 336);
			this.Root.Text = "Root";
			this.Root.TextVisible = false;
			this.TabbedControlGroupAdvanced.CustomizationFormText = "TabbedControlGroupBell";
			this.TabbedControlGroupAdvanced.Location = new Point(0, 64);
			this.TabbedControlGroupAdvanced.Name = "TabbedControlGroupAdvanced";
			this.TabbedControlGroupAdvanced.SelectedTabPage = this.LayoutControlGroupGeneral;
			this.TabbedControlGroupAdvanced.SelectedTabPageIndex = 0;
			this.TabbedControlGroupAdvanced.Size = new Size(463, 272);
			this.TabbedControlGroupAdvanced.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.TabbedControlGroupAdvanced.TabPages.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlGroupGeneral,
				this.LayoutControlGroupBelll,
				this.LayoutControlGroupFeatures,
				this.LayoutControlGroupConnection,
				this.LayoutControlGroupTranslation,
				this.LayoutControlGroupEnvironment
			});
			this.TabbedControlGroupAdvanced.Text = "TabbedControlGroupAdvanced";
			this.LayoutControlGroupGeneral.CustomizationFormText = "General";
			this.LayoutControlGroupGeneral.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemEncoding,
				this.LayoutControlItemForceNonDestructiveBackspace,
				this.LayoutControlItemEResponse,
				this.LayoutControlItemLocalEcho,
				this.LayoutControlItemLineEditing,
				this.LayoutControlItemAutoWrap,
				this.LayoutControlItemImplicitCRinLF,
				this.LayoutControlItemDECMode,
				this.LayoutControlItemImplicitLFinCR,
				this.emptySpaceItem1,
				this.LayoutControlItemTerminalSpeeds,
				this.LayoutControlItemPrinting
			});
			this.LayoutControlGroupGeneral.Location = new Point(0, 0);
			this.LayoutControlGroupGeneral.Name = "LayoutControlGroupGeneral";
			this.LayoutControlGroupGeneral.Size = new Size(431, 218);
			this.LayoutControlGroupGeneral.Text = "General";
			this.LayoutControlItemEncoding.Control = this.ComboBoxEditEncoding;
			this.LayoutControlItemEncoding.CustomizationFormText = "&Proxy Mode:";
			this.LayoutControlItemEncoding.Location = new Point(0, 0);
			this.LayoutControlItemEncoding.Name = "LayoutControlItemEncoding";
			this.LayoutControlItemEncoding.Size = new Size(216, 32);
			this.LayoutControlItemEncoding.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemEncoding.Text = "&Encoding:";
			this.LayoutControlItemEncoding.TextSize = new Size(85, 13);
			this.LayoutControlItemForceNonDestructiveBackspace.Control = this.CheckEditForceNonDestructiveBackspace;
			this.LayoutControlItemForceNonDestructiveBackspace.ControlAlignment = ContentAlignment.MiddleLeft;
			this.LayoutControlItemForceNonDestructiveBackspace.CustomizationFormText = "LayoutControlItemForceNonDestructiveBackspace";
			this.LayoutControlItemForceNonDestructiveBackspace.Location = new Point(0, 126);
			this.LayoutControlItemForceNonDestructiveBackspace.Name = "LayoutControlItemForceNonDestructiveBackspace";
			this.LayoutControlItemForceNonDestructiveBackspace.Size = new Size(216, 32);
			this.LayoutControlItemForceNonDestructiveBackspace.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemForceNonDestructiveBackspace.Text = "LayoutControlItemForceNonDestructiveBackspace";
			this.LayoutControlItemForceNonDestructiveBackspace.TextSize = new Size(0, 0);
			this.LayoutControlItemForceNonDestructiveBackspace.TextToControlDistance = 0;
			this.LayoutControlItemForceNonDestructiveBackspace.TextVisible = false;
			this.LayoutControlItemForceNonDestructiveBackspace.TrimClientAreaToControl = false;
			this.LayoutControlItemEResponse.Control = this.TextEditEResponse;
			this.LayoutControlItemEResponse.CustomizationFormText = "^E &Response:";
			this.LayoutControlItemEResponse.Location = new Point(216, 0);
			this.LayoutControlItemEResponse.Name = "LayoutControlItemEResponse";
			this.LayoutControlItemEResponse.Size = new Size(215, 32);
			this.LayoutControlItemEResponse.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemEResponse.Text = "^E &Response:";
			this.LayoutControlItemEResponse.TextSize = new Size(85, 13);
			this.LayoutControlItemLocalEcho.Control = this.ComboBoxEditLocalEcho;
			this.LayoutControlItemLocalEcho.CustomizationFormText = "&Local Echo:";
			this.LayoutControlItemLocalEcho.Location = new Point(0, 32);
			this.LayoutControlItemLocalEcho.Name = "LayoutControlItemLocalEcho";
			this.LayoutControlItemLocalEcho.Size = new Size(216, 32);
			this.LayoutControlItemLocalEcho.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemLocalEcho.Text = "&Local Echo:";
			this.LayoutControlItemLocalEcho.TextSize = new Size(85, 13);
			this.LayoutControlItemLineEditing.Control = this.ComboBoxEditLineEditing;
			this.LayoutControlItemLineEditing.CustomizationFormText = "Line E&diting:";
			this.LayoutControlItemLineEditing.Location = new Point(216, 32);
			this.LayoutControlItemLineEditing.Name = "LayoutControlItemLineEditing";
			this.LayoutControlItemLineEditing.Size = new Size(215, 32);
			this.LayoutControlItemLineEditing.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemLineEditing.Text = "Local Line E&diting:";
			this.LayoutControlItemLineEditing.TextSize = new Size(85, 13);
			this.LayoutControlItemAutoWrap.Control = this.CheckEditAutoWrap;
			this.LayoutControlItemAutoWrap.CustomizationFormText = " ";
			this.LayoutControlItemAutoWrap.Location = new Point(0, 64);
			this.LayoutControlItemAutoWrap.Name = "LayoutControlItemAutoWrap";
			this.LayoutControlItemAutoWrap.Size = new Size(216, 31);
			this.LayoutControlItemAutoWrap.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemAutoWrap.Text = " ";
			this.LayoutControlItemAutoWrap.TextSize = new Size(0, 0);
			this.LayoutControlItemAutoWrap.TextToControlDistance = 0;
			this.LayoutControlItemAutoWrap.TextVisible = false;
			this.LayoutControlItemImplicitCRinLF.Control = this.CheckEditImplicitCRLF;
			this.LayoutControlItemImplicitCRinLF.CustomizationFormText = "layoutControlItem3";
			this.LayoutControlItemImplicitCRinLF.Location = new Point(0, 95);
			this.LayoutControlItemImplicitCRinLF.Name = "LayoutControlItemImplicitCRinLF";
			this.LayoutControlItemImplicitCRinLF.Size = new Size(216, 31);
			this.LayoutControlItemImplicitCRinLF.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemImplicitCRinLF.Text = "LayoutControlItemImplicitCRinLF";
			this.LayoutControlItemImplicitCRinLF.TextSize = new Size(0, 0);
			this.LayoutControlItemImplicitCRinLF.TextToControlDistance = 0;
			this.LayoutControlItemImplicitCRinLF.TextVisible = false;
			this.LayoutControlItemDECMode.Control = this.CheckEditDECMode;
			this.LayoutControlItemDECMode.CustomizationFormText = " ";
			this.LayoutControlItemDECMode.Location = new Point(216, 64);
			this.LayoutControlItemDECMode.Name = "LayoutControlItemDECMode";
			this.LayoutControlItemDECMode.Size = new Size(215, 31);
			this.LayoutControlItemDECMode.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemDECMode.Text = " ";
			this.LayoutControlItemDECMode.TextSize = new Size(0, 0);
			this.LayoutControlItemDECMode.TextToControlDistance = 0;
			this.LayoutControlItemDECMode.TextVisible = false;
			this.LayoutControlItemImplicitLFinCR.Control = this.CheckEditImplicitLFinCR;
			this.LayoutControlItemImplicitLFinCR.CustomizationFormText = "LayoutControlItemImplicitLFinCR";
			this.LayoutControlItemImplicitLFinCR.Location = new Point(216, 95);
			this.LayoutControlItemImplicitLFinCR.Name = "LayoutControlItemImplicitLFinCR";
			this.LayoutControlItemImplicitLFinCR.Size = new Size(215, 31);
			this.LayoutControlItemImplicitLFinCR.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemImplicitLFinCR.Text = "LayoutControlItemImplicitLFinCR";
			this.LayoutControlItemImplicitLFinCR.TextSize = new Size(0, 0);
			this.LayoutControlItemImplicitLFinCR.TextToControlDistance = 0;
			this.LayoutControlItemImplicitLFinCR.TextVisible = false;
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			this.emptySpaceItem1.Location = new Point(0, 190);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new Size(431, 28);
			this.emptySpaceItem1.Text = "emptySpaceItem1";
			this.emptySpaceItem1.TextSize = new Size(0, 0);
			this.LayoutControlItemTerminalSpeeds.Control = this.TextEditTerminalSpeeds;
			this.LayoutControlItemTerminalSpeeds.CustomizationFormText = "Terminal &Speeds:";
			this.LayoutControlItemTerminalSpeeds.Location = new Point(216, 126);
			this.LayoutControlItemTerminalSpeeds.Name = "LayoutControlItemTerminalSpeeds";
			this.LayoutControlItemTerminalSpeeds.Size = new Size(215, 32);
			this.LayoutControlItemTerminalSpeeds.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemTerminalSpeeds.Text = "Terminal &Speeds:";
			this.LayoutControlItemTerminalSpeeds.TextSize = new Size(85, 13);
			this.LayoutControlItemPrinting.Control = this.ComboBoxEditPrinting;
			this.LayoutControlItemPrinting.CustomizationFormText = "&Printing:";
			this.LayoutControlItemPrinting.Location = new Point(0, 158);
			this.LayoutControlItemPrinting.Name = "LayoutControlItemPrinting";
			this.LayoutControlItemPrinting.Size = new Size(431, 32);
			this.LayoutControlItemPrinting.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemPrinting.Text = "&Print:";
			this.LayoutControlItemPrinting.TextSize = new Size(85, 13);
			this.LayoutControlGroupBelll.CustomizationFormText = "Bell";
			this.LayoutControlGroupBelll.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemBellAction,
				this.LayoutControlItemSoundFile,
				this.LayoutControlItemTaskbarIndication,
				this.LayoutControlItemBellOverload,
				this.LayoutControlItemNumberOfBells,
				this.LayoutControlItemPerSeconds,
				this.LayoutControlItemSecondsOfSilence,
				this.emptySpaceItem3
			});
			this.LayoutControlGroupBelll.Location = new Point(0, 0);
			this.LayoutControlGroupBelll.Name = "LayoutControlGroupBelll";
			this.LayoutControlGroupBelll.Size = new Size(431, 218);
			this.LayoutControlGroupBelll.Text = "Bell";
			this.LayoutControlItemBellAction.Control = this.ComboBoxEditBellAction;
			this.LayoutControlItemBellAction.CustomizationFormText = "&Bell Action:";
			this.LayoutControlItemBellAction.Location = new Point(0, 0);
			this.LayoutControlItemBellAction.Name = "LayoutControlItemBellAction";
			this.LayoutControlItemBellAction.Size = new Size(431, 32);
			this.LayoutControlItemBellAction.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemBellAction.Text = "&Bell Action:";
			this.LayoutControlItemBellAction.TextSize = new Size(115, 13);
			this.LayoutControlItemSoundFile.Control = this.ButtonEditSoundFile;
			this.LayoutControlItemSoundFile.CustomizationFormText = "&Sound File:";
			this.LayoutControlItemSoundFile.Location = new Point(0, 32);
			this.LayoutControlItemSoundFile.Name = "LayoutControlItemSoundFile";
			this.LayoutControlItemSoundFile.Size = new Size(431, 34);
			this.LayoutControlItemSoundFile.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemSoundFile.Text = "&Sound File:";
			this.LayoutControlItemSoundFile.TextSize = new Size(115, 13);
			this.LayoutControlItemTaskbarIndication.Control = this.ComboBoxEditTaskbarIndicator;
			this.LayoutControlItemTaskbarIndication.CustomizationFormText = "&Taskbar Indicator:";
			this.LayoutControlItemTaskbarIndication.Location = new Point(0, 66);
			this.LayoutControlItemTaskbarIndication.Name = "LayoutControlItemTaskbarIndication";
			this.LayoutControlItemTaskbarIndication.Size = new Size(431, 32);
			this.LayoutControlItemTaskbarIndication.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemTaskbarIndication.Text = "&Taskbar Indicator:";
			this.LayoutControlItemTaskbarIndication.TextSize = new Size(115, 13);
			this.LayoutControlItemBellOverload.Control = this.CheckEditBellOverload;
			this.LayoutControlItemBellOverload.CustomizationFormText = " ";
			this.LayoutControlItemBellOverload.Location = new Point(0, 98);
			this.LayoutControlItemBellOverload.Name = "LayoutControlItemBellOverload";
			this.LayoutControlItemBellOverload.Size = new Size(431, 31);
			this.LayoutControlItemBellOverload.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemBellOverload.Text = " ";
			this.LayoutControlItemBellOverload.TextSize = new Size(0, 0);
			this.LayoutControlItemBellOverload.TextToControlDistance = 0;
			this.LayoutControlItemBellOverload.TextVisible = false;
			this.LayoutControlItemNumberOfBells.Control = this.SpinEditNumberOfBells;
			this.LayoutControlItemNumberOfBells.CustomizationFormText = "&Number of bells:";
			this.LayoutControlItemNumberOfBells.Location = new Point(0, 129);
			this.LayoutControlItemNumberOfBells.Name = "LayoutControlItemNumberOfBells";
			this.LayoutControlItemNumberOfBells.Size = new Size(215, 32);
			this.LayoutControlItemNumberOfBells.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemNumberOfBells.Text = "&Number of Bells:";
			this.LayoutControlItemNumberOfBells.TextSize = new Size(115, 13);
			this.LayoutControlItemPerSeconds.Control = this.SpinEditTimespan;
			this.LayoutControlItemPerSeconds.CustomizationFormText = "within this man&y seconds:";
			this.LayoutControlItemPerSeconds.Location = new Point(215, 129);
			this.LayoutControlItemPerSeconds.Name = "LayoutControlItemPerSeconds";
			this.LayoutControlItemPerSeconds.Size = new Size(216, 64);
			this.LayoutControlItemPerSeconds.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemPerSeconds.Text = "Bell &Overload Timespan:";
			this.LayoutControlItemPerSeconds.TextSize = new Size(115, 13);
			this.LayoutControlItemSecondsOfSilence.Control = this.SpinEditSilence;
			this.LayoutControlItemSecondsOfSilence.CustomizationFormText = "Seconds of silen&ce:";
			this.LayoutControlItemSecondsOfSilence.Location = new Point(0, 161);
			this.LayoutControlItemSecondsOfSilence.Name = "LayoutControlItemSecondsOfSilence";
			this.LayoutControlItemSecondsOfSilence.Size = new Size(215, 32);
			this.LayoutControlItemSecondsOfSilence.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemSecondsOfSilence.Text = "Seconds of Silen&ce:";
			this.LayoutControlItemSecondsOfSilence.TextSize = new Size(115, 13);
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
			this.emptySpaceItem3.Location = new Point(0, 193);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new Size(431, 25);
			this.emptySpaceItem3.Text = "emptySpaceItem3";
			this.emptySpaceItem3.TextSize = new Size(0, 0);
			this.LayoutControlGroupFeatures.CustomizationFormText = "Features";
			this.LayoutControlGroupFeatures.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemDisableRemoteControlledTermResizing,
				this.LayoutControlItemDisableSwitchingToAltScreen,
				this.LayoutControlItemDisableRemoteControlledWindowTitleSwitching,
				this.LayoutControlItemDisableRemoteControlledCharSetConfig,
				this.LayoutControlItemDisableArabicTextShaping,
				this.LayoutControlItemDisableBiDirectionalDisplay,
				this.LayoutControlItemResponseToRemoteTitleQuery
			});
			this.LayoutControlGroupFeatures.Location = new Point(0, 0);
			this.LayoutControlGroupFeatures.Name = "LayoutControlGroupFeatures";
			this.LayoutControlGroupFeatures.Size = new Size(431, 218);
			this.LayoutControlGroupFeatures.Text = "Features";
			this.LayoutControlItemDisableRemoteControlledTermResizing.Control = this.CheckEditDisableRemoteControlledTermResizing;
			this.LayoutControlItemDisableRemoteControlledTermResizing.CustomizationFormText = "LayoutControlItemDisableRemoteControlledTermResizing";
			this.LayoutControlItemDisableRemoteControlledTermResizing.Location = new Point(0, 32);
			this.LayoutControlItemDisableRemoteControlledTermResizing.Name = "LayoutControlItemDisableRemoteControlledTermResizing";
			this.LayoutControlItemDisableRemoteControlledTermResizing.Size = new Size(431, 31);
			this.LayoutControlItemDisableRemoteControlledTermResizing.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemDisableRemoteControlledTermResizing.Text = "LayoutControlItemDisableRemoteControlledTermResizing";
			this.LayoutControlItemDisableRemoteControlledTermResizing.TextSize = new Size(0, 0);
			this.LayoutControlItemDisableRemoteControlledTermResizing.TextToControlDistance = 0;
			this.LayoutControlItemDisableRemoteControlledTermResizing.TextVisible = false;
			this.LayoutControlItemDisableSwitchingToAltScreen.Control = this.CheckEditDisableSwitchingToAltScreen;
			this.LayoutControlItemDisableSwitchingToAltScreen.CustomizationFormText = "LayoutControlItemDisableSwitchingToAltScreen";
			this.LayoutControlItemDisableSwitchingToAltScreen.Location = new Point(0, 125);
			this.LayoutControlItemDisableSwitchingToAltScreen.Name = "LayoutControlItemDisableSwitchingToAltScreen";
			this.LayoutControlItemDisableSwitchingToAltScreen.Size = new Size(431, 31);
			this.LayoutControlItemDisableSwitchingToAltScreen.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemDisableSwitchingToAltScreen.Text = "LayoutControlItemDisableSwitchingToAltScreen";
			this.LayoutControlItemDisableSwitchingToAltScreen.TextSize = new Size(0, 0);
			this.LayoutControlItemDisableSwitchingToAltScreen.TextToControlDistance = 0;
			this.LayoutControlItemDisableSwitchingToAltScreen.TextVisible = false;
			this.LayoutControlItemDisableRemoteControlledWindowTitleSwitching.Control = this.CheckEditDisableRemoteControlledWindowTitleSwitching;
			this.LayoutControlItemDisableRemoteControlledWindowTitleSwitching.CustomizationFormText = "LayoutControlItemDisableRemoteControlledWindowTitleSwitching";
			this.LayoutControlItemDisableRemoteControlledWindowTitleSwitching.Location = new Point(0, 63);
			this.LayoutControlItemDisableRemoteControlledWindowTitleSwitching.Name = "LayoutControlItemDisableRemoteControlledWindowTitleSwitching";
			this.LayoutControlItemDisableRemoteControlledWindowTitleSwitching.Size = new Size(431, 31);
			this.LayoutControlItemDisableRemoteControlledWindowTitleSwitching.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemDisableRemoteControlledWindowTitleSwitching.Text = "LayoutControlItemDisableRemoteControlledWindowTitleSwitching";
			this.LayoutControlItemDisableRemoteControlledWindowTitleSwitching.TextSize = new Size(0, 0);
			this.LayoutControlItemDisableRemoteControlledWindowTitleSwitching.TextToControlDistance = 0;
			this.LayoutControlItemDisableRemoteControlledWindowTitleSwitching.TextVisible = false;
			this.LayoutControlItemDisableRemoteControlledCharSetConfig.Control = this.CheckEditDisableRemoteControlledCharSetConfig;
			this.LayoutControlItemDisableRemoteControlledCharSetConfig.CustomizationFormText = "LayoutControlItemDisableRemoteControlledCharSetConfig";
			this.LayoutControlItemDisableRemoteControlledCharSetConfig.Location = new Point(0, 94);
			this.LayoutControlItemDisableRemoteControlledCharSetConfig.Name = "LayoutControlItemDisableRemoteControlledCharSetConfig";
			this.LayoutControlItemDisableRemoteControlledCharSetConfig.Size = new Size(431, 31);
			this.LayoutControlItemDisableRemoteControlledCharSetConfig.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemDisableRemoteControlledCharSetConfig.Text = "LayoutControlItemDisableRemoteControlledCharSetConfig";
			this.LayoutControlItemDisableRemoteControlledCharSetConfig.TextSize = new Size(0, 0);
			this.LayoutControlItemDisableRemoteControlledCharSetConfig.TextToControlDistance = 0;
			this.LayoutControlItemDisableRemoteControlledCharSetConfig.TextVisible = false;
			this.LayoutControlItemDisableArabicTextShaping.Control = this.CheckEditDisableArabicTextShaping;
			this.LayoutControlItemDisableArabicTextShaping.CustomizationFormText = "LayoutControlItemDisableArabicTextShaping";
			this.LayoutControlItemDisableArabicTextShaping.Location = new Point(0, 156);
			this.LayoutControlItemDisableArabicTextShaping.Name = "LayoutControlItemDisableArabicTextShaping";
			this.LayoutControlItemDisableArabicTextShaping.Size = new Size(431, 31);
			this.LayoutControlItemDisableArabicTextShaping.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemDisableArabicTextShaping.Text = "LayoutControlItemDisableArabicTextShaping";
			this.LayoutControlItemDisableArabicTextShaping.TextSize = new Size(0, 0);
			this.LayoutControlItemDisableArabicTextShaping.TextToControlDistance = 0;
			this.LayoutControlItemDisableArabicTextShaping.TextVisible = false;
			this.LayoutControlItemDisableBiDirectionalDisplay.Control = this.CheckEditDisableBiDirectionalDisplay;
			this.LayoutControlItemDisableBiDirectionalDisplay.CustomizationFormText = "LayoutControlItemDisableBiDirectionalDisplay";
			this.LayoutControlItemDisableBiDirectionalDisplay.Location = new Point(0, 187);
			this.LayoutControlItemDisableBiDirectionalDisplay.Name = "LayoutControlItemDisableBiDirectionalDisplay";
			this.LayoutControlItemDisableBiDirectionalDisplay.Size = new Size(431, 31);
			this.LayoutControlItemDisableBiDirectionalDisplay.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemDisableBiDirectionalDisplay.Text = "LayoutControlItemDisableBiDirectionalDisplay";
			this.LayoutControlItemDisableBiDirectionalDisplay.TextSize = new Size(0, 0);
			this.LayoutControlItemDisableBiDirectionalDisplay.TextToControlDistance = 0;
			this.LayoutControlItemDisableBiDirectionalDisplay.TextVisible = false;
			this.LayoutControlItemResponseToRemoteTitleQuery.Control = this.ComboBoxEditResponseToRemoteTitleQuery;
			this.LayoutControlItemResponseToRemoteTitleQuery.CustomizationFormText = "Remote title &query:";
			this.LayoutControlItemResponseToRemoteTitleQuery.Location = new Point(0, 0);
			this.LayoutControlItemResponseToRemoteTitleQuery.Name = "LayoutControlItemResponseToRemoteTitleQuery";
			this.LayoutControlItemResponseToRemoteTitleQuery.Size = new Size(431, 32);
			this.LayoutControlItemResponseToRemoteTitleQuery.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemResponseToRemoteTitleQuery.Text = "Remote Window Title &Query:";
			this.LayoutControlItemResponseToRemoteTitleQuery.TextSize = new Size(138, 13);
			this.LayoutControlGroupConnection.CustomizationFormText = "Connection";
			this.LayoutControlGroupConnection.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemNODELAY,
				this.LayoutControlItemKEEPALIVE,
				this.LayoutControlItemKeepaliveSeconds,
				this.LayoutControlItemIPVersion,
				this.LayoutControlItemLogicalName
			});
			this.LayoutControlGroupConnection.Location = new Point(0, 0);
			this.LayoutControlGroupConnection.Name = "LayoutControlGroupConnection";
			this.LayoutControlGroupConnection.Size = new Size(431, 218);
			this.LayoutControlGroupConnection.Text = "Connection";
			this.LayoutControlItemNODELAY.Control = this.CheckEditNODELAY;
			this.LayoutControlItemNODELAY.CustomizationFormText = "LayoutControlItemNODELAY";
			this.LayoutControlItemNODELAY.Location = new Point(0, 96);
			this.LayoutControlItemNODELAY.Name = "LayoutControlItemNODELAY";
			this.LayoutControlItemNODELAY.Size = new Size(431, 41);
			this.LayoutControlItemNODELAY.Spacing = new XtraLayout.Utils.Padding(4, 4, 14, 4);
			this.LayoutControlItemNODELAY.Text = "LayoutControlItemNODELAY";
			this.LayoutControlItemNODELAY.TextSize = new Size(0, 0);
			this.LayoutControlItemNODELAY.TextToControlDistance = 0;
			this.LayoutControlItemNODELAY.TextVisible = false;
			this.LayoutControlItemKEEPALIVE.Control = this.CheckEditKEEPALIVE;
			this.LayoutControlItemKEEPALIVE.CustomizationFormText = "LayoutControlItemKEEPALIVE";
			this.LayoutControlItemKEEPALIVE.Location = new Point(0, 137);
			this.LayoutControlItemKEEPALIVE.Name = "LayoutControlItemKEEPALIVE";
			this.LayoutControlItemKEEPALIVE.Size = new Size(431, 81);
			this.LayoutControlItemKEEPALIVE.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemKEEPALIVE.Text = "LayoutControlItemKEEPALIVE";
			this.LayoutControlItemKEEPALIVE.TextSize = new Size(0, 0);
			this.LayoutControlItemKEEPALIVE.TextToControlDistance = 0;
			this.LayoutControlItemKEEPALIVE.TextVisible = false;
			this.LayoutControlItemKeepaliveSeconds.Control = this.SpinEditKeepalive;
			this.LayoutControlItemKeepaliveSeconds.CustomizationFormText = "layoutControlItem1";
			this.LayoutControlItemKeepaliveSeconds.Location = new Point(0, 64);
			this.LayoutControlItemKeepaliveSeconds.MaxSize = new Size(233, 32);
			this.LayoutControlItemKeepaliveSeconds.MinSize = new Size(233, 32);
			this.LayoutControlItemKeepaliveSeconds.Name = "LayoutControlItemKeepaliveSeconds";
			this.LayoutControlItemKeepaliveSeconds.Size = new Size(431, 32);
			this.LayoutControlItemKeepaliveSeconds.SizeConstraintsType = SizeConstraintsType.Custom;
			this.LayoutControlItemKeepaliveSeconds.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemKeepaliveSeconds.Text = "&Keep Alive Interval(sec.):";
			this.LayoutControlItemKeepaliveSeconds.TextSize = new Size(144, 13);
			this.LayoutControlItemIPVersion.Control = this.ComboBoxEditIPVersion;
			this.LayoutControlItemIPVersion.CustomizationFormText = "IP &version:";
			this.LayoutControlItemIPVersion.Location = new Point(0, 32);
			this.LayoutControlItemIPVersion.MaxSize = new Size(233, 32);
			this.LayoutControlItemIPVersion.MinSize = new Size(233, 32);
			this.LayoutControlItemIPVersion.Name = "LayoutControlItemIPVersion";
			this.LayoutControlItemIPVersion.Size = new Size(431, 32);
			this.LayoutControlItemIPVersion.SizeConstraintsType = SizeConstraintsType.Custom;
			this.LayoutControlItemIPVersion.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemIPVersion.Text = "Internet Protocol &Version:";
			this.LayoutControlItemIPVersion.TextSize = new Size(144, 13);
			this.LayoutControlItemLogicalName.Control = this.TextEditLogicalName;
			this.LayoutControlItemLogicalName.CustomizationFormText = "Logical n&ame for remote host:";
			this.LayoutControlItemLogicalName.Location = new Point(0, 0);
			this.LayoutControlItemLogicalName.Name = "LayoutControlItemLogicalName";
			this.LayoutControlItemLogicalName.Size = new Size(431, 32);
			this.LayoutControlItemLogicalName.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemLogicalName.Text = "Logical N&ame for Remote Host";
			this.LayoutControlItemLogicalName.TextLocation = Locations.Left;
			this.LayoutControlItemLogicalName.TextSize = new Size(144, 13);
			this.LayoutControlGroupTranslation.CustomizationFormText = "Translation";
			this.LayoutControlGroupTranslation.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemCJIK,
				this.LayoutControlItemCapsLockCyrillicSwitch,
				this.LayoutControlItemLineDrawingCopyPaste,
				this.LayoutControlItemLineDrawingHandling
			});
			this.LayoutControlGroupTranslation.Location = new Point(0, 0);
			this.LayoutControlGroupTranslation.Name = "LayoutControlGroupTranslation";
			this.LayoutControlGroupTranslation.Size = new Size(431, 218);
			this.LayoutControlGroupTranslation.Text = "Translation";
			this.LayoutControlItemCJIK.Control = this.CheckEditCJIK;
			this.LayoutControlItemCJIK.CustomizationFormText = "LayoutControlItemCJIK";
			this.LayoutControlItemCJIK.Location = new Point(0, 32);
			this.LayoutControlItemCJIK.Name = "LayoutControlItemCJIK";
			this.LayoutControlItemCJIK.Size = new Size(431, 31);
			this.LayoutControlItemCJIK.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemCJIK.Text = "LayoutControlItemCJIK";
			this.LayoutControlItemCJIK.TextSize = new Size(0, 0);
			this.LayoutControlItemCJIK.TextToControlDistance = 0;
			this.LayoutControlItemCJIK.TextVisible = false;
			this.LayoutControlItemCapsLockCyrillicSwitch.Control = this.CheckEditCapsLockCyrillicSwitch;
			this.LayoutControlItemCapsLockCyrillicSwitch.CustomizationFormText = "LayoutControlItemCapsLockCyrillicSwitch";
			this.LayoutControlItemCapsLockCyrillicSwitch.Location = new Point(0, 63);
			this.LayoutControlItemCapsLockCyrillicSwitch.Name = "LayoutControlItemCapsLockCyrillicSwitch";
			this.LayoutControlItemCapsLockCyrillicSwitch.Size = new Size(431, 31);
			this.LayoutControlItemCapsLockCyrillicSwitch.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemCapsLockCyrillicSwitch.Text = "LayoutControlItemCapsLockCyrillicSwitch";
			this.LayoutControlItemCapsLockCyrillicSwitch.TextSize = new Size(0, 0);
			this.LayoutControlItemCapsLockCyrillicSwitch.TextToControlDistance = 0;
			this.LayoutControlItemCapsLockCyrillicSwitch.TextVisible = false;
			this.LayoutControlItemLineDrawingCopyPaste.Control = this.CheckEditLineDrawingCopyPaste;
			this.LayoutControlItemLineDrawingCopyPaste.CustomizationFormText = "LayoutControlItemLineDrawingCopyPaste";
			this.LayoutControlItemLineDrawingCopyPaste.Location = new Point(0, 94);
			this.LayoutControlItemLineDrawingCopyPaste.Name = "LayoutControlItemLineDrawingCopyPaste";
			this.LayoutControlItemLineDrawingCopyPaste.Size = new Size(431, 124);
			this.LayoutControlItemLineDrawingCopyPaste.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemLineDrawingCopyPaste.Text = "LayoutControlItemLineDrawingCopyPaste";
			this.LayoutControlItemLineDrawingCopyPaste.TextSize = new Size(0, 0);
			this.LayoutControlItemLineDrawingCopyPaste.TextToControlDistance = 0;
			this.LayoutControlItemLineDrawingCopyPaste.TextVisible = false;
			this.LayoutControlItemLineDrawingHandling.Control = this.ComboBoxEditLineDrawingHandling;
			this.LayoutControlItemLineDrawingHandling.CustomizationFormText = "Line &drawing handling:";
			this.LayoutControlItemLineDrawingHandling.Location = new Point(0, 0);
			this.LayoutControlItemLineDrawingHandling.Name = "LayoutControlItemLineDrawingHandling";
			this.LayoutControlItemLineDrawingHandling.Size = new Size(431, 32);
			this.LayoutControlItemLineDrawingHandling.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemLineDrawingHandling.Text = "Line &Drawing Handling:";
			this.LayoutControlItemLineDrawingHandling.TextSize = new Size(109, 13);
			this.LayoutControlGroupEnvironment.CustomizationFormText = environmentKey;
			this.LayoutControlGroupEnvironment.Items.AddRange(new BaseLayoutItem[]
			{
				this.LayoutControlItemVariable,
				this.LayoutControlItemValue,
				this.layoutControlItem1,
				this.LayoutControlItemRemove,
				this.LayoutControlItemEnvironment,
				this.emptySpaceItem2
			});
			this.LayoutControlGroupEnvironment.Location = new Point(0, 0);
			this.LayoutControlGroupEnvironment.Name = "LayoutControlGroupEnvironment";
			this.LayoutControlGroupEnvironment.Size = new Size(431, 218);
			this.LayoutControlGroupEnvironment.Text = environmentKey;
			this.LayoutControlItemVariable.Control = this.TextEditVariable;
			this.LayoutControlItemVariable.CustomizationFormText = "&Variable:";
			this.LayoutControlItemVariable.Location = new Point(0, 0);
			this.LayoutControlItemVariable.Name = "LayoutControlItemVariable";
			this.LayoutControlItemVariable.Size = new Size(431, 32);
			this.LayoutControlItemVariable.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemVariable.Text = "&Variable:";
			this.LayoutControlItemVariable.TextSize = new Size(42, 13);
			this.LayoutControlItemValue.Control = this.TextEditValue;
			this.LayoutControlItemValue.CustomizationFormText = "Val&ue:";
			this.LayoutControlItemValue.Location = new Point(0, 32);
			this.LayoutControlItemValue.Name = "LayoutControlItemValue";
			this.LayoutControlItemValue.Size = new Size(431, 32);
			this.LayoutControlItemValue.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemValue.Text = "Val&ue:";
			this.LayoutControlItemValue.TextSize = new Size(42, 13);
			this.layoutControlItem1.Control = this.SimpleButtonAdd;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new Point(167, 64);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new Size(132, 34);
			this.layoutControlItem1.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem1.Text = "layoutControlItem1";
			this.layoutControlItem1.TextSize = new Size(0, 0);
			this.layoutControlItem1.TextToControlDistance = 0;
			this.layoutControlItem1.TextVisible = false;
			this.LayoutControlItemRemove.Control = this.SimpleButtonRemove;
			this.LayoutControlItemRemove.CustomizationFormText = "LayoutControlItemRemove";
			this.LayoutControlItemRemove.Location = new Point(299, 64);
			this.LayoutControlItemRemove.Name = "LayoutControlItemRemove";
			this.LayoutControlItemRemove.Size = new Size(132, 34);
			this.LayoutControlItemRemove.Spacing = new XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.LayoutControlItemRemove.Text = "LayoutControlItemRemove";
			this.LayoutControlItemRemove.TextSize = new Size(0, 0);
			this.LayoutControlItemRemove.TextToControlDistance = 0;
			this.LayoutControlItemRemove.TextVisible = false;
			this.LayoutControlItemEnvironment.Control = this.GridControlEnvironment;
			this.LayoutControlItemEnvironment.CustomizationFormText = "LayoutControlItemEnvironment";
			this.LayoutControlItemEnvironment.Location = new Point(0, 98);
			this.LayoutControlItemEnvironment.Name = "LayoutControlItemEnvironment";
			this.LayoutControlItemEnvironment.Size = new Size(431, 120);
			this.LayoutControlItemEnvironment.Text = "LayoutControlItemEnvironment";
			this.LayoutControlItemEnvironment.TextSize = new Size(0, 0);
			this.LayoutControlItemEnvironment.TextToControlDistance = 0;
			this.LayoutControlItemEnvironment.TextVisible = false;
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			this.emptySpaceItem2.Location = new Point(0, 64);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new Size(167, 34);
			this.emptySpaceItem2.Text = "emptySpaceItem2";
			this.emptySpaceItem2.TextSize = new Size(0, 0);
			this.EmptySpaceItemInfo.AllowHotTrack = false;
			this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
			this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
			this.EmptySpaceItemInfo.CustomizationFormText = "emptySpaceItem4";
			this.EmptySpaceItemInfo.ImageToTextDistance = 10;
			this.EmptySpaceItemInfo.Location = new Point(0, 0);
			this.EmptySpaceItemInfo.MaxSize = new Size(0, 64);
			this.EmptySpaceItemInfo.MinSize = new Size(104, 64);
			this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
			this.EmptySpaceItemInfo.Size = new Size(463, 64);
			this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
			this.EmptySpaceItemInfo.Spacing = new XtraLayout.Utils.Padding(10, 10, 0, 0);
			this.EmptySpaceItemInfo.Text = "Configure advanced settings, such as encoding, auto-wrap, fingerprint, backspace behavior and echo settings for the SSH connection.";
			this.EmptySpaceItemInfo.TextSize = new Size(0, 0);
			this.EmptySpaceItemInfo.TextVisible = true;
			base.Appearance.Font = new Font("Segoe UI", 9f);
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.LayoutControlMain);
			this.MinimumSize = new Size(0, 0);
			base.Name = "AdvancedPage";
			base.Size = new Size(500, 350);
			base.Controls.SetChildIndex(this.LayoutControlMain, 0);
			this.PopupMenuBulkEdit.EndInit();
			this.LayoutControlMain.EndInit();
			this.LayoutControlMain.ResumeLayout(false);
			this.GridControlEnvironment.EndInit();
			this.GridViewEnvironment.EndInit();
			this.TextEditValue.Properties.EndInit();
			this.TextEditVariable.Properties.EndInit();
			this.CheckEditLineDrawingCopyPaste.Properties.EndInit();
			this.ComboBoxEditLineDrawingHandling.Properties.EndInit();
			this.CheckEditCapsLockCyrillicSwitch.Properties.EndInit();
			this.CheckEditCJIK.Properties.EndInit();
			this.TextEditLogicalName.Properties.EndInit();
			this.ComboBoxEditIPVersion.Properties.EndInit();
			this.SpinEditKeepalive.Properties.EndInit();
			this.CheckEditKEEPALIVE.Properties.EndInit();
			this.CheckEditNODELAY.Properties.EndInit();
			this.ComboBoxEditResponseToRemoteTitleQuery.Properties.EndInit();
			this.CheckEditDisableBiDirectionalDisplay.Properties.EndInit();
			this.CheckEditDisableArabicTextShaping.Properties.EndInit();
			this.CheckEditDisableRemoteControlledCharSetConfig.Properties.EndInit();
			this.CheckEditDisableRemoteControlledWindowTitleSwitching.Properties.EndInit();
			this.CheckEditDisableSwitchingToAltScreen.Properties.EndInit();
			this.CheckEditDisableRemoteControlledTermResizing.Properties.EndInit();
			this.SpinEditSilence.Properties.EndInit();
			this.SpinEditTimespan.Properties.EndInit();
			this.SpinEditNumberOfBells.Properties.EndInit();
			this.CheckEditBellOverload.Properties.EndInit();
			this.ComboBoxEditTaskbarIndicator.Properties.EndInit();
			this.ButtonEditSoundFile.Properties.EndInit();
			this.ComboBoxEditBellAction.Properties.EndInit();
			this.TextEditTerminalSpeeds.Properties.EndInit();
			this.ComboBoxEditPrinting.Properties.EndInit();
			this.CheckEditImplicitLFinCR.Properties.EndInit();
			this.CheckEditDECMode.Properties.EndInit();
			this.CheckEditAutoWrap.Properties.EndInit();
			this.ComboBoxEditLineEditing.Properties.EndInit();
			this.ComboBoxEditLocalEcho.Properties.EndInit();
			this.TextEditEResponse.Properties.EndInit();
			this.CheckEditImplicitCRLF.Properties.EndInit();
			this.CheckEditForceNonDestructiveBackspace.Properties.EndInit();
			this.ComboBoxEditEncoding.Properties.EndInit();
			this.Root.EndInit();
			this.TabbedControlGroupAdvanced.EndInit();
			this.LayoutControlGroupGeneral.EndInit();
			this.LayoutControlItemEncoding.EndInit();
			this.LayoutControlItemForceNonDestructiveBackspace.EndInit();
			this.LayoutControlItemEResponse.EndInit();
			this.LayoutControlItemLocalEcho.EndInit();
			this.LayoutControlItemLineEditing.EndInit();
			this.LayoutControlItemAutoWrap.EndInit();
			this.LayoutControlItemImplicitCRinLF.EndInit();
			this.LayoutControlItemDECMode.EndInit();
			this.LayoutControlItemImplicitLFinCR.EndInit();
			this.emptySpaceItem1.EndInit();
			this.LayoutControlItemTerminalSpeeds.EndInit();
			this.LayoutControlItemPrinting.EndInit();
			this.LayoutControlGroupBelll.EndInit();
			this.LayoutControlItemBellAction.EndInit();
			this.LayoutControlItemSoundFile.EndInit();
			this.LayoutControlItemTaskbarIndication.EndInit();
			this.LayoutControlItemBellOverload.EndInit();
			this.LayoutControlItemNumberOfBells.EndInit();
			this.LayoutControlItemPerSeconds.EndInit();
			this.LayoutControlItemSecondsOfSilence.EndInit();
			this.emptySpaceItem3.EndInit();
			this.LayoutControlGroupFeatures.EndInit();
			this.LayoutControlItemDisableRemoteControlledTermResizing.EndInit();
			this.LayoutControlItemDisableSwitchingToAltScreen.EndInit();
			this.LayoutControlItemDisableRemoteControlledWindowTitleSwitching.EndInit();
			this.LayoutControlItemDisableRemoteControlledCharSetConfig.EndInit();
			this.LayoutControlItemDisableArabicTextShaping.EndInit();
			this.LayoutControlItemDisableBiDirectionalDisplay.EndInit();
			this.LayoutControlItemResponseToRemoteTitleQuery.EndInit();
			this.LayoutControlGroupConnection.EndInit();
			this.LayoutControlItemNODELAY.EndInit();
			this.LayoutControlItemKEEPALIVE.EndInit();
			this.LayoutControlItemKeepaliveSeconds.EndInit();
			this.LayoutControlItemIPVersion.EndInit();
			this.LayoutControlItemLogicalName.EndInit();
			this.LayoutControlGroupTranslation.EndInit();
			this.LayoutControlItemCJIK.EndInit();
			this.LayoutControlItemCapsLockCyrillicSwitch.EndInit();
			this.LayoutControlItemLineDrawingCopyPaste.EndInit();
			this.LayoutControlItemLineDrawingHandling.EndInit();
			this.LayoutControlGroupEnvironment.EndInit();
			this.LayoutControlItemVariable.EndInit();
			this.LayoutControlItemValue.EndInit();
			this.layoutControlItem1.EndInit();
			this.LayoutControlItemRemove.EndInit();
			this.LayoutControlItemEnvironment.EndInit();
			this.emptySpaceItem2.EndInit();
			this.EmptySpaceItemInfo.EndInit();
			base.ResumeLayout(false);
		}
	}
}
