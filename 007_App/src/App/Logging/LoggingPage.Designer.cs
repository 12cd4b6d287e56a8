using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using gallelia.DradaVik.Shell;
using App.Web.Pages;

namespace App.Logging
{
  internal partial class LoggingPage : PropertyPageBase
  {
    private void InitializeComponent_1()
    {
      // The container must exist before PageToolTip is created, because the tooltip registers
      // itself with it for disposal.
      this.Components = new System.ComponentModel.Container();
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
      // The resource manager supplies the three button glyphs and two tooltip texts by key. Those
      // keys must exist in the page's resource file, or the lookups return no value.
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoggingPage));
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
      // The plain tooltip is registered with Components so that it is disposed together with the
      // page.
      this.PageToolTip = new System.Windows.Forms.ToolTip(this.Components);
      this.ButtonCreate = new DevExpress.XtraEditors.SimpleButton();
      this.LayoutControlInternalLogging = new DevExpress.XtraLayout.LayoutControl();
      this.CheckEditOverwriteOnStart = new DevExpress.XtraEditors.CheckEdit();
      this.TextEditTraceFileName = new DevExpress.XtraEditors.TextEdit();
      this.ButtonEditTraceFileDirectory = new DevExpress.XtraEditors.ButtonEdit();
      this.comboBoxEdit4 = new DevExpress.XtraEditors.ComboBoxEdit();
      this.CheckEditTraceFile = new DevExpress.XtraEditors.CheckEdit();
      this.LabelControlTraceFile = new DevExpress.XtraEditors.LabelControl();
      this.ComboBoxEditTraceFileLevel = new DevExpress.XtraEditors.ComboBoxEdit();
      this.CheckEditConsoleUseColors = new DevExpress.XtraEditors.CheckEdit();
      this.ComboBoxEditConsoleLevel = new DevExpress.XtraEditors.ComboBoxEdit();
      this.ComboBoxEditEventLogLevel = new DevExpress.XtraEditors.ComboBoxEdit();
      this.CheckEditConsole = new DevExpress.XtraEditors.CheckEdit();
      this.LabelControlConsole = new DevExpress.XtraEditors.LabelControl();
      this.ComboBoxEditInternalLoggingLevel = new DevExpress.XtraEditors.ComboBoxEdit();
      this.LabelPolicy = new DevExpress.XtraEditors.LabelControl();
      this.LabelEventLogIcon = new DevExpress.XtraEditors.LabelControl();
      this.ButtonTest = new DevExpress.XtraEditors.SimpleButton();
      this.ComboBoxAuthentication = new DevExpress.XtraEditors.ComboBoxEdit();
      this.TextBoxAdvancedSettings = new DevExpress.XtraEditors.TextEdit();
      this.TextBoxUsername = new DevExpress.XtraEditors.TextEdit();
      this.TextBoxDatabase = new DevExpress.XtraEditors.TextEdit();
      this.TextBoxPassword = new DevExpress.XtraEditors.ButtonEdit();
      this.TextBoxServer = new DevExpress.XtraEditors.TextEdit();
      this.CheckBoxEnableDatabaseLogging = new DevExpress.XtraEditors.CheckEdit();
      this.LabelControlDBIcon = new DevExpress.XtraEditors.LabelControl();
      this.SimpleButtonReset = new DevExpress.XtraEditors.SimpleButton();
      this.CheckBoxEnableWindowsEventLogging = new DevExpress.XtraEditors.CheckEdit();
      this.TextBoxTemplate = new DevExpress.XtraEditors.MemoEdit();
      this.LabelControlCreateNewFileAfter = new DevExpress.XtraEditors.LabelControl();
      this.LabelControlSaveToFileAfter = new DevExpress.XtraEditors.LabelControl();
      this.LabelInternalLoggingIcon = new DevExpress.XtraEditors.LabelControl();
      this.CheckBoxEnableInternalLogging = new DevExpress.XtraEditors.CheckEdit();
      this.ComboBoxSaveToFileMode = new DevExpress.XtraEditors.ComboBoxEdit();
      this.NumericUpDownSaveToFileThreshold = new DevExpress.XtraEditors.SpinEdit();
      this.ComboBoxSaveToFileUnit = new DevExpress.XtraEditors.ComboBoxEdit();
      this.ComboBoxCreateNewFileMode = new DevExpress.XtraEditors.ComboBoxEdit();
      this.NumericUpDownCreateNewFileThreshold = new DevExpress.XtraEditors.SpinEdit();
      this.TextBoxLogFilePath = new DevExpress.XtraEditors.ButtonEdit();
      this.TextBoxLogFileName = new DevExpress.XtraEditors.TextEdit();
      this.ComboBoxCreateNewFileUnit = new DevExpress.XtraEditors.ComboBoxEdit();
      this.LayoutControlGroupInternalLogging = new DevExpress.XtraLayout.LayoutControlGroup();
      this.TabbedControlGroupLogging = new DevExpress.XtraLayout.TabbedControlGroup();
      this.LayoutControlGroupInternal = new DevExpress.XtraLayout.LayoutControlGroup();
      this.LayoutControlItemInternalLoggingIcon = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemInternalLogging = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemSaveToFileMode = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemSaveFileAfterLabel = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemSaveToFileAfter = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemSaveToFileUnit = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemCreateNewFileMode = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemCreateNewFileAfterLabel = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemCreateNewFileAfter = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemCreateNewFileUnit = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemLogFileDirectory = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemLogFileName = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.LayoutControlItemInternalLoggingLevel = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlGroupWindowsEventLogging = new DevExpress.XtraLayout.LayoutControlGroup();
      this.LayoutControlItemEventLogIcon = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemEventLog = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemEventLogTemplate = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemResetTemplate = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemEventLogLoggingLevel = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlGroupConsole = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemConsole = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemConsoleLoggingLevel = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.LayoutControlGroupTracefil = new DevExpress.XtraLayout.LayoutControlGroup();
      this.LayoutControlItemTraceFileLoggingLevel1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.LayoutControlItem1TraceFileDir = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItem1TraceFileName = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlGroupDatabaseLogging = new DevExpress.XtraLayout.LayoutControlGroup();
      this.LayoutControlItemDatabaseIcon = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemDatabaseCheckbox = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemDatabaseServer = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemDatabase = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemAuthentication = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemUsername = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemPolicy = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlInternalLogging)).BeginInit();
      // This must stay paired with LayoutControlInternalLogging.ResumeLayout(false) after the
      // EndInit calls. Layout items reference controls that are only configured further down, so
      // arranging them any earlier would use incomplete sizes.
      this.LayoutControlInternalLogging.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditOverwriteOnStart.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextEditTraceFileName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ButtonEditTraceFileDirectory.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit4.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditTraceFile.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditTraceFileLevel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditConsoleUseColors.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditConsoleLevel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditEventLogLevel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditConsole.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditInternalLoggingLevel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxAuthentication.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxAdvancedSettings.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxUsername.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxDatabase.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxPassword.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxServer.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEnableDatabaseLogging.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEnableWindowsEventLogging.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxTemplate.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEnableInternalLogging.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxSaveToFileMode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownSaveToFileThreshold.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxSaveToFileUnit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxCreateNewFileMode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCreateNewFileThreshold.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxLogFilePath.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxLogFileName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxCreateNewFileUnit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupInternalLogging)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TabbedControlGroupLogging)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupInternal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInternalLoggingIcon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInternalLogging)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSaveToFileMode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSaveFileAfterLabel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSaveToFileAfter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSaveToFileUnit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCreateNewFileMode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCreateNewFileAfterLabel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCreateNewFileAfter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCreateNewFileUnit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemLogFileDirectory)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogFileName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInternalLoggingLevel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupWindowsEventLogging)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEventLogIcon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEventLog)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEventLogTemplate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemResetTemplate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEventLogLoggingLevel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupConsole)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConsole)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConsoleLoggingLevel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupTracefil)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTraceFileLoggingLevel1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem1TraceFileDir)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem1TraceFileName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupDatabaseLogging)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDatabaseIcon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDatabaseCheckbox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDatabaseServer)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDatabase)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAuthentication)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemUsername)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPassword)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPolicy)).BeginInit();
      // Layout of the page stays suspended until ResumeLayout(false) at the end of this method.
      // Without it, every size and location set below could trigger its own layout pass while the
      // tree is still half built.
      this.SuspendLayout();
      // 
      // PageToolTip
      // 
      this.PageToolTip.AutoPopDelay = 30000;
      this.PageToolTip.InitialDelay = 500;
      this.PageToolTip.IsBalloon = true;
      this.PageToolTip.ReshowDelay = 100;
      this.PageToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
      this.PageToolTip.ToolTipTitle = "In-Memory Logging";
      // 
      // ButtonCreate
      // 
      this.ButtonCreate.Location = new System.Drawing.Point(365, 219);
      // A zero height in MaximumSize and MinimumSize leaves the height unconstrained, while the
      // width is pinned at 80. The layout control therefore cannot stretch the button sideways.
      this.ButtonCreate.MaximumSize = new System.Drawing.Size(80, 0);
      this.ButtonCreate.MinimumSize = new System.Drawing.Size(80, 0);
      this.ButtonCreate.Name = "ButtonCreate";
      this.ButtonCreate.Size = new System.Drawing.Size(80, 22);
      this.ButtonCreate.StyleController = this.LayoutControlInternalLogging;
      this.ButtonCreate.TabIndex = 10;
      this.ButtonCreate.Text = "&Create";
      this.ButtonCreate.Click += new System.EventHandler(this.ButtonCreate_Click);
      // 
      // LayoutControlInternalLogging
      // 
      this.LayoutControlInternalLogging.AllowCustomizationMenu = false;
      this.LayoutControlInternalLogging.Controls.Add(this.CheckEditOverwriteOnStart);
      this.LayoutControlInternalLogging.Controls.Add(this.TextEditTraceFileName);
      this.LayoutControlInternalLogging.Controls.Add(this.ButtonEditTraceFileDirectory);
      this.LayoutControlInternalLogging.Controls.Add(this.comboBoxEdit4);
      this.LayoutControlInternalLogging.Controls.Add(this.CheckEditTraceFile);
      this.LayoutControlInternalLogging.Controls.Add(this.LabelControlTraceFile);
      this.LayoutControlInternalLogging.Controls.Add(this.ComboBoxEditTraceFileLevel);
      this.LayoutControlInternalLogging.Controls.Add(this.CheckEditConsoleUseColors);
      this.LayoutControlInternalLogging.Controls.Add(this.ComboBoxEditConsoleLevel);
      this.LayoutControlInternalLogging.Controls.Add(this.ComboBoxEditEventLogLevel);
      this.LayoutControlInternalLogging.Controls.Add(this.CheckEditConsole);
      this.LayoutControlInternalLogging.Controls.Add(this.LabelControlConsole);
      this.LayoutControlInternalLogging.Controls.Add(this.ComboBoxEditInternalLoggingLevel);
      this.LayoutControlInternalLogging.Controls.Add(this.LabelPolicy);
      this.LayoutControlInternalLogging.Controls.Add(this.LabelEventLogIcon);
      this.LayoutControlInternalLogging.Controls.Add(this.ButtonCreate);
      this.LayoutControlInternalLogging.Controls.Add(this.ButtonTest);
      this.LayoutControlInternalLogging.Controls.Add(this.ComboBoxAuthentication);
      this.LayoutControlInternalLogging.Controls.Add(this.TextBoxAdvancedSettings);
      this.LayoutControlInternalLogging.Controls.Add(this.TextBoxUsername);
      this.LayoutControlInternalLogging.Controls.Add(this.TextBoxDatabase);
      this.LayoutControlInternalLogging.Controls.Add(this.TextBoxPassword);
      this.LayoutControlInternalLogging.Controls.Add(this.TextBoxServer);
      this.LayoutControlInternalLogging.Controls.Add(this.CheckBoxEnableDatabaseLogging);
      this.LayoutControlInternalLogging.Controls.Add(this.LabelControlDBIcon);
      this.LayoutControlInternalLogging.Controls.Add(this.SimpleButtonReset);
      this.LayoutControlInternalLogging.Controls.Add(this.CheckBoxEnableWindowsEventLogging);
      this.LayoutControlInternalLogging.Controls.Add(this.TextBoxTemplate);
      this.LayoutControlInternalLogging.Controls.Add(this.LabelControlCreateNewFileAfter);
      this.LayoutControlInternalLogging.Controls.Add(this.LabelControlSaveToFileAfter);
      this.LayoutControlInternalLogging.Controls.Add(this.LabelInternalLoggingIcon);
      this.LayoutControlInternalLogging.Controls.Add(this.CheckBoxEnableInternalLogging);
      this.LayoutControlInternalLogging.Controls.Add(this.ComboBoxSaveToFileMode);
      this.LayoutControlInternalLogging.Controls.Add(this.NumericUpDownSaveToFileThreshold);
      this.LayoutControlInternalLogging.Controls.Add(this.ComboBoxSaveToFileUnit);
      this.LayoutControlInternalLogging.Controls.Add(this.ComboBoxCreateNewFileMode);
      this.LayoutControlInternalLogging.Controls.Add(this.NumericUpDownCreateNewFileThreshold);
      this.LayoutControlInternalLogging.Controls.Add(this.TextBoxLogFilePath);
      this.LayoutControlInternalLogging.Controls.Add(this.TextBoxLogFileName);
      this.LayoutControlInternalLogging.Controls.Add(this.ComboBoxCreateNewFileUnit);
      this.LayoutControlInternalLogging.Dock = System.Windows.Forms.DockStyle.Fill;
      this.LayoutControlInternalLogging.Location = new System.Drawing.Point(10, 10);
      this.LayoutControlInternalLogging.Name = "LayoutControlInternalLogging";
      // With automatic tab order off, the explicit TabIndex values on each editor decide keyboard
      // order. Several tabs reuse the same small numbers, so order among controls comes from these
      // values and from which tab page is showing.
      this.LayoutControlInternalLogging.OptionsFocus.EnableAutoTabOrder = false;
      // Captions are aligned per group, which is why each tab uses its own caption width. That is
      // 82 on Internal, 69 on Event Log and Console, 97 on Trace File, and 93 on Database.
      // Changing one caption's TextSize only realigns its own tab.
      this.LayoutControlInternalLogging.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
      this.LayoutControlInternalLogging.Root = this.LayoutControlGroupInternalLogging;
      this.LayoutControlInternalLogging.Size = new System.Drawing.Size(480, 320);
      this.LayoutControlInternalLogging.TabIndex = 0;
      this.LayoutControlInternalLogging.Text = "layoutControl2";
      // 
      // CheckEditOverwriteOnStart
      // 
      this.CheckEditOverwriteOnStart.AutoSizeInLayoutControl = true;
      this.CheckEditOverwriteOnStart.Location = new System.Drawing.Point(131, 192);
      this.CheckEditOverwriteOnStart.Name = "CheckEditOverwriteOnStart";
      this.CheckEditOverwriteOnStart.Properties.Caption = "Over&write File on Application Start";
      this.CheckEditOverwriteOnStart.Size = new System.Drawing.Size(314, 19);
      this.CheckEditOverwriteOnStart.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem1.Text = "Overwrite File on Application Start";
      toolTipItem1.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem1.Appearance.Options.UseImage = true;
      toolTipItem1.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem1.LeftIndent = 6;
      toolTipItem1.Text = "If checked, the trace file is overwritten when DradaVik starts, otherwise the tr" +
    "ace messages will be appended to the existing file.";
      superToolTip1.Items.Add(toolTipTitleItem1);
      superToolTip1.Items.Add(toolTipItem1);
      this.CheckEditOverwriteOnStart.SuperTip = superToolTip1;
      this.CheckEditOverwriteOnStart.TabIndex = 5;
      // 
      // TextEditTraceFileName
      // 
      this.TextEditTraceFileName.Location = new System.Drawing.Point(131, 162);
      this.TextEditTraceFileName.Name = "TextEditTraceFileName";
      this.TextEditTraceFileName.Size = new System.Drawing.Size(314, 20);
      this.TextEditTraceFileName.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem2.Text = "Trace File Name";
      toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem2.Appearance.Options.UseImage = true;
      toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem2.LeftIndent = 6;
      toolTipItem2.Text = "Specify the name of the trace file.";
      superToolTip2.Items.Add(toolTipTitleItem2);
      superToolTip2.Items.Add(toolTipItem2);
      this.TextEditTraceFileName.SuperTip = superToolTip2;
      this.TextEditTraceFileName.TabIndex = 4;
      // Several path and name editors share this Enter handler, so any change to it affects the
      // trace-file editors and the log-file editors alike.
      this.TextEditTraceFileName.Enter += new System.EventHandler(this.TextBoxLogFileName_Enter);
      // 
      // ButtonEditTraceFileDirectory
      // 
      this.ButtonEditTraceFileDirectory.Location = new System.Drawing.Point(131, 132);
      this.ButtonEditTraceFileDirectory.Name = "ButtonEditTraceFileDirectory";
      this.ButtonEditTraceFileDirectory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("ButtonEditTraceFileDirectory.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)))), serializableAppearanceObject1, "", null, null, true)});
      // Both this subscription and the ButtonClick line further down fire when the browse glyph is
      // pressed. Removing either one changes which handlers run.
      this.ButtonEditTraceFileDirectory.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TextBoxPassword_ButtonClick);
      this.ButtonEditTraceFileDirectory.Size = new System.Drawing.Size(314, 20);
      this.ButtonEditTraceFileDirectory.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem3.Text = "Trace File directory";
      toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem3.Appearance.Options.UseImage = true;
      toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem3.LeftIndent = 6;
      toolTipItem3.Text = "Specify a directory where the trace file should be saved. Click the browse butto" +
    "n (or Ctrl + B) to select a folder.";
      toolTipTitleItem4.LeftIndent = 6;
      toolTipTitleItem4.Text = "You may also use environment variables like %TEMP%.";
      superToolTip3.Items.Add(toolTipTitleItem3);
      superToolTip3.Items.Add(toolTipItem3);
      superToolTip3.Items.Add(toolTipSeparatorItem1);
      superToolTip3.Items.Add(toolTipTitleItem4);
      this.ButtonEditTraceFileDirectory.SuperTip = superToolTip3;
      this.ButtonEditTraceFileDirectory.TabIndex = 3;
      this.ButtonEditTraceFileDirectory.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditTraceFileDirectory_ButtonClick);
      this.ButtonEditTraceFileDirectory.Enter += new System.EventHandler(this.TextBoxLogFileName_Enter);
      // 
      // comboBoxEdit4
      // 
      this.comboBoxEdit4.EditValue = "Error";
      this.comboBoxEdit4.Location = new System.Drawing.Point(127, 69);
      this.comboBoxEdit4.MaximumSize = new System.Drawing.Size(150, 0);
      this.comboBoxEdit4.Name = "comboBoxEdit4";
      this.comboBoxEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      // The level list is the same six strings for every sink on this page. Any change should be
      // applied to all five level combos so that stored values still match.
      this.comboBoxEdit4.Properties.Items.AddRange(new object[] {
            "Activity",
            "Information",
            "Warning",
            "Error",
            "Debug",
            "Verbose"});
      // Disabling the text editor limits the value to the listed items, so free text never reaches
      // whatever parses the level name.
      this.comboBoxEdit4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboBoxEdit4.Size = new System.Drawing.Size(150, 20);
      this.comboBoxEdit4.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem5.Text = "Logging level";
      toolTipItem4.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem4.Appearance.Options.UseImage = true;
      toolTipItem4.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem4.LeftIndent = 6;
      toolTipItem4.Text = "Select which log entry severities to include in the internal log.";
      superToolTip4.Items.Add(toolTipTitleItem5);
      superToolTip4.Items.Add(toolTipItem4);
      this.comboBoxEdit4.SuperTip = superToolTip4;
      this.comboBoxEdit4.TabIndex = 2;
      // 
      // CheckEditTraceFile
      // 
      this.CheckEditTraceFile.AutoSizeInLayoutControl = true;
      this.CheckEditTraceFile.Location = new System.Drawing.Point(82, 47);
      this.CheckEditTraceFile.Name = "CheckEditTraceFile";
      this.CheckEditTraceFile.Properties.Caption = "&Enable Logging to a Trace File";
      this.CheckEditTraceFile.Size = new System.Drawing.Size(369, 19);
      this.CheckEditTraceFile.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem6.Text = "Enable logging to a Trace File";
      toolTipItem5.Appearance.Image = ResourceCatalog.FileIconTXT_48x48;
      toolTipItem5.Appearance.Options.UseImage = true;
      toolTipItem5.Image = ResourceCatalog.FileIconTXT_48x48;
      toolTipItem5.LeftIndent = 6;
      toolTipItem5.Text = "If checked, DradaVik writes log entries to a trace file.";
      superToolTip5.Items.Add(toolTipTitleItem6);
      superToolTip5.Items.Add(toolTipItem5);
      this.CheckEditTraceFile.SuperTip = superToolTip5;
      this.CheckEditTraceFile.TabIndex = 1;
      this.CheckEditTraceFile.CheckedChanged += new System.EventHandler(this.CheckEditTraceFile_CheckedChanged);
      // 
      // LabelControlTraceFile
      // 
      this.LabelControlTraceFile.Appearance.Image = ResourceCatalog.FileIconTXT_48x48;
      this.LabelControlTraceFile.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.LabelControlTraceFile.Location = new System.Drawing.Point(21, 43);
      this.LabelControlTraceFile.Name = "LabelControlTraceFile";
      this.LabelControlTraceFile.Size = new System.Drawing.Size(53, 52);
      this.LabelControlTraceFile.StyleController = this.LayoutControlInternalLogging;
      this.LabelControlTraceFile.TabIndex = 0;
      // 
      // ComboBoxEditTraceFileLevel
      // 
      this.ComboBoxEditTraceFileLevel.EditValue = "Error";
      this.ComboBoxEditTraceFileLevel.Location = new System.Drawing.Point(131, 102);
      this.ComboBoxEditTraceFileLevel.MaximumSize = new System.Drawing.Size(150, 0);
      this.ComboBoxEditTraceFileLevel.Name = "ComboBoxEditTraceFileLevel";
      this.ComboBoxEditTraceFileLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ComboBoxEditTraceFileLevel.Properties.Items.AddRange(new object[] {
            "Activity",
            "Information",
            "Warning",
            "Error",
            "Debug",
            "Verbose"});
      this.ComboBoxEditTraceFileLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.ComboBoxEditTraceFileLevel.Size = new System.Drawing.Size(150, 20);
      this.ComboBoxEditTraceFileLevel.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem7.Text = "Logging Level";
      toolTipItem6.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem6.Appearance.Options.UseImage = true;
      toolTipItem6.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem6.LeftIndent = 6;
      toolTipItem6.Text = "Select which log entry severities to include in the trace file log.";
      superToolTip6.Items.Add(toolTipTitleItem7);
      superToolTip6.Items.Add(toolTipItem6);
      this.ComboBoxEditTraceFileLevel.SuperTip = superToolTip6;
      this.ComboBoxEditTraceFileLevel.TabIndex = 2;
      // 
      // CheckEditConsoleUseColors
      // 
      this.CheckEditConsoleUseColors.AutoSizeInLayoutControl = true;
      this.CheckEditConsoleUseColors.Location = new System.Drawing.Point(103, 132);
      this.CheckEditConsoleUseColors.Name = "CheckEditConsoleUseColors";
      this.CheckEditConsoleUseColors.Properties.Caption = "&Use Color Output";
      this.CheckEditConsoleUseColors.Size = new System.Drawing.Size(342, 19);
      this.CheckEditConsoleUseColors.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem8.Text = "Use Color Output";
      toolTipItem7.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem7.Appearance.Options.UseImage = true;
      toolTipItem7.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem7.LeftIndent = 6;
      toolTipItem7.Text = "If checked, log messages are shown in different colors depending of the log level" +
    ".";
      superToolTip7.Items.Add(toolTipTitleItem8);
      superToolTip7.Items.Add(toolTipItem7);
      this.CheckEditConsoleUseColors.SuperTip = superToolTip7;
      this.CheckEditConsoleUseColors.TabIndex = 3;
      // 
      // ComboBoxEditConsoleLevel
      // 
      this.ComboBoxEditConsoleLevel.EditValue = "Error";
      this.ComboBoxEditConsoleLevel.Location = new System.Drawing.Point(103, 102);
      this.ComboBoxEditConsoleLevel.MaximumSize = new System.Drawing.Size(150, 0);
      this.ComboBoxEditConsoleLevel.Name = "ComboBoxEditConsoleLevel";
      this.ComboBoxEditConsoleLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ComboBoxEditConsoleLevel.Properties.Items.AddRange(new object[] {
            "Activity",
            "Information",
            "Warning",
            "Error",
            "Debug",
            "Verbose"});
      this.ComboBoxEditConsoleLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.ComboBoxEditConsoleLevel.Size = new System.Drawing.Size(150, 20);
      this.ComboBoxEditConsoleLevel.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem9.Text = "Logging Level";
      toolTipItem8.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem8.Appearance.Options.UseImage = true;
      toolTipItem8.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem8.LeftIndent = 6;
      toolTipItem8.Text = "Select which log entry severities to include in the console log.";
      superToolTip8.Items.Add(toolTipTitleItem9);
      superToolTip8.Items.Add(toolTipItem8);
      this.ComboBoxEditConsoleLevel.SuperTip = superToolTip8;
      this.ComboBoxEditConsoleLevel.TabIndex = 2;
      // 
      // ComboBoxEditEventLogLevel
      // 
      this.ComboBoxEditEventLogLevel.EditValue = "Error";
      this.ComboBoxEditEventLogLevel.Location = new System.Drawing.Point(103, 102);
      this.ComboBoxEditEventLogLevel.MaximumSize = new System.Drawing.Size(150, 0);
      this.ComboBoxEditEventLogLevel.Name = "ComboBoxEditEventLogLevel";
      this.ComboBoxEditEventLogLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ComboBoxEditEventLogLevel.Properties.Items.AddRange(new object[] {
            "Activity",
            "Information",
            "Warning",
            "Error",
            "Debug",
            "Verbose"});
      this.ComboBoxEditEventLogLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.ComboBoxEditEventLogLevel.Size = new System.Drawing.Size(150, 20);
      this.ComboBoxEditEventLogLevel.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem10.Text = "Logging Level";
      toolTipItem9.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem9.Appearance.Options.UseImage = true;
      toolTipItem9.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem9.LeftIndent = 6;
      toolTipItem9.Text = "Select which log entry severities to include in the Windows event log.";
      superToolTip9.Items.Add(toolTipTitleItem10);
      superToolTip9.Items.Add(toolTipItem9);
      this.ComboBoxEditEventLogLevel.SuperTip = superToolTip9;
      this.ComboBoxEditEventLogLevel.TabIndex = 5;
      // 
      // CheckEditConsole
      // 
      this.CheckEditConsole.AutoSizeInLayoutControl = true;
      this.CheckEditConsole.Location = new System.Drawing.Point(82, 47);
      this.CheckEditConsole.Name = "CheckEditConsole";
      this.CheckEditConsole.Properties.Caption = "&Enable Logging to the Console";
      this.CheckEditConsole.Size = new System.Drawing.Size(369, 19);
      this.CheckEditConsole.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem11.Text = "Enable Logging to the Console";
      toolTipItem10.Appearance.Image = ResourceCatalog.PageCommandTask_48x48;
      toolTipItem10.Appearance.Options.UseImage = true;
      toolTipItem10.Image = ResourceCatalog.PageCommandTask_48x48;
      toolTipItem10.LeftIndent = 6;
      toolTipItem10.Text = "If checked, DradaVik writes log entries to the STDOUT console.";
      superToolTip10.Items.Add(toolTipTitleItem11);
      superToolTip10.Items.Add(toolTipItem10);
      this.CheckEditConsole.SuperTip = superToolTip10;
      this.CheckEditConsole.TabIndex = 1;
      this.CheckEditConsole.CheckedChanged += new System.EventHandler(this.CheckEditConsole_CheckedChanged);
      // 
      // LabelControlConsole
      // 
      this.LabelControlConsole.Appearance.Image = ResourceCatalog.PageCommandTask_48x48;
      this.LabelControlConsole.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.LabelControlConsole.Location = new System.Drawing.Point(21, 43);
      this.LabelControlConsole.Name = "LabelControlConsole";
      this.LabelControlConsole.Size = new System.Drawing.Size(53, 52);
      this.LabelControlConsole.StyleController = this.LayoutControlInternalLogging;
      this.LabelControlConsole.TabIndex = 0;
      // 
      // ComboBoxEditInternalLoggingLevel
      // 
      this.ComboBoxEditInternalLoggingLevel.EditValue = "Error";
      this.ComboBoxEditInternalLoggingLevel.Location = new System.Drawing.Point(116, 102);
      this.ComboBoxEditInternalLoggingLevel.MaximumSize = new System.Drawing.Size(150, 0);
      this.ComboBoxEditInternalLoggingLevel.Name = "ComboBoxEditInternalLoggingLevel";
      this.ComboBoxEditInternalLoggingLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ComboBoxEditInternalLoggingLevel.Properties.Items.AddRange(new object[] {
            "Activity",
            "Information",
            "Warning",
            "Error",
            "Debug",
            "Verbose"});
      this.ComboBoxEditInternalLoggingLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.ComboBoxEditInternalLoggingLevel.Size = new System.Drawing.Size(150, 20);
      this.ComboBoxEditInternalLoggingLevel.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem12.Text = "Logging Level";
      toolTipItem11.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem11.Appearance.Options.UseImage = true;
      toolTipItem11.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem11.LeftIndent = 6;
      toolTipItem11.Text = "Select which log entry severities to include in the internal log.";
      superToolTip11.Items.Add(toolTipTitleItem12);
      superToolTip11.Items.Add(toolTipItem11);
      this.ComboBoxEditInternalLoggingLevel.SuperTip = superToolTip11;
      this.ComboBoxEditInternalLoggingLevel.TabIndex = 2;
      // 
      // LabelPolicy
      // 
      this.LabelPolicy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.LabelPolicy.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      this.LabelPolicy.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.LabelPolicy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.LabelPolicy.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.LabelPolicy.Location = new System.Drawing.Point(341, 291);
      this.LabelPolicy.Name = "LabelPolicy";
      this.LabelPolicy.Size = new System.Drawing.Size(128, 20);
      this.LabelPolicy.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem13.Text = "Policy Settings Applied";
      toolTipItem12.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem12.Appearance.Options.UseImage = true;
      toolTipItem12.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem12.LeftIndent = 6;
      toolTipItem12.Text = "Some settings are forced by group policies. You cannot edit these settings as th" +
    "ey are configured centrally from the IT department through group policies.";
      superToolTip12.Items.Add(toolTipTitleItem13);
      superToolTip12.Items.Add(toolTipItem12);
      this.LabelPolicy.SuperTip = superToolTip12;
      this.LabelPolicy.TabIndex = 6;
      this.LabelPolicy.Text = "Policy Settings Applied";
      // 
      // LabelEventLogIcon
      // 
      this.LabelEventLogIcon.Appearance.Image = ResourceCatalog.PageWindowsEventLog_48x48;
      this.LabelEventLogIcon.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.LabelEventLogIcon.Location = new System.Drawing.Point(21, 43);
      this.LabelEventLogIcon.Name = "LabelEventLogIcon";
      this.LabelEventLogIcon.Size = new System.Drawing.Size(53, 52);
      this.LabelEventLogIcon.StyleController = this.LayoutControlInternalLogging;
      this.LabelEventLogIcon.TabIndex = 0;
      // 
      // ButtonTest
      // 
      this.ButtonTest.Location = new System.Drawing.Point(273, 219);
      // The Test button gets the same fixed width of 80 as Create, so the two buttons keep the
      // same size side by side.
      this.ButtonTest.MaximumSize = new System.Drawing.Size(80, 0);
      this.ButtonTest.MinimumSize = new System.Drawing.Size(80, 0);
      this.ButtonTest.Name = "ButtonTest";
      this.ButtonTest.Size = new System.Drawing.Size(80, 22);
      this.ButtonTest.StyleController = this.LayoutControlInternalLogging;
      this.ButtonTest.TabIndex = 9;
      this.ButtonTest.Text = "&Test";
      this.ButtonTest.Click += new System.EventHandler(this.ButtonTest_Click);
      // 
      // ComboBoxAuthentication
      // 
      this.ComboBoxAuthentication.Location = new System.Drawing.Point(127, 129);
      this.ComboBoxAuthentication.Name = "ComboBoxAuthentication";
      this.ComboBoxAuthentication.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      // The authentication choices are two fixed strings, and the change handler reacts to the
      // selected index. Inserting an entry shifts the meaning of the later indexes.
      this.ComboBoxAuthentication.Properties.Items.AddRange(new object[] {
            "Integrated Security",
            "Specify Username and Password"});
      this.ComboBoxAuthentication.Size = new System.Drawing.Size(318, 20);
      this.ComboBoxAuthentication.StyleController = this.LayoutControlInternalLogging;
      this.ComboBoxAuthentication.TabIndex = 5;
      this.ComboBoxAuthentication.SelectedIndexChanged += new System.EventHandler(this.ComboBoxAuthentication_SelectedIndexChanged);
      // 
      // TextBoxAdvancedSettings
      // 
      this.TextBoxAdvancedSettings.Location = new System.Drawing.Point(127, 189);
      this.TextBoxAdvancedSettings.Name = "TextBoxAdvancedSettings";
      this.TextBoxAdvancedSettings.Size = new System.Drawing.Size(318, 20);
      this.TextBoxAdvancedSettings.StyleController = this.LayoutControlInternalLogging;
      this.TextBoxAdvancedSettings.TabIndex = 8;
      // 
      // TextBoxUsername
      // 
      this.TextBoxUsername.Location = new System.Drawing.Point(127, 159);
      this.TextBoxUsername.Name = "TextBoxUsername";
      this.TextBoxUsername.Size = new System.Drawing.Size(106, 20);
      this.TextBoxUsername.StyleController = this.LayoutControlInternalLogging;
      this.TextBoxUsername.TabIndex = 6;
      // 
      // TextBoxDatabase
      // 
      this.TextBoxDatabase.EditValue = "RoyalLogDB";
      this.TextBoxDatabase.Location = new System.Drawing.Point(337, 99);
      this.TextBoxDatabase.Name = "TextBoxDatabase";
      this.TextBoxDatabase.Size = new System.Drawing.Size(108, 20);
      this.TextBoxDatabase.StyleController = this.LayoutControlInternalLogging;
      this.TextBoxDatabase.TabIndex = 4;
      // 
      // TextBoxPassword
      // 
      this.TextBoxPassword.Location = new System.Drawing.Point(337, 159);
      this.TextBoxPassword.Name = "TextBoxPassword";
      // The password button has no keyboard shortcut (Keys.None), unlike the two directory browse
      // buttons, which bind Ctrl+B.
      this.TextBoxPassword.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("TextBoxPassword.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
      this.TextBoxPassword.Size = new System.Drawing.Size(108, 20);
      this.TextBoxPassword.StyleController = this.LayoutControlInternalLogging;
      this.TextBoxPassword.TabIndex = 7;
      // 
      // TextBoxServer
      // 
      this.TextBoxServer.Location = new System.Drawing.Point(127, 99);
      this.TextBoxServer.Name = "TextBoxServer";
      this.TextBoxServer.Size = new System.Drawing.Size(106, 20);
      this.TextBoxServer.StyleController = this.LayoutControlInternalLogging;
      this.TextBoxServer.TabIndex = 3;
      // 
      // CheckBoxEnableDatabaseLogging
      // 
      this.CheckBoxEnableDatabaseLogging.Location = new System.Drawing.Point(76, 43);
      this.CheckBoxEnableDatabaseLogging.Name = "CheckBoxEnableDatabaseLogging";
      this.CheckBoxEnableDatabaseLogging.Properties.Caption = "&Enable logging to a MS SQL Server";
      this.CheckBoxEnableDatabaseLogging.Size = new System.Drawing.Size(379, 19);
      this.CheckBoxEnableDatabaseLogging.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem14.Text = "Enable logging to a MS SQL server";
      // UseImage is switched on while no image is set on this item. The tooltip still renders
      // title and text only.
      toolTipItem13.Appearance.Options.UseImage = true;
      toolTipItem13.LeftIndent = 6;
      toolTipItem13.Text = "If checked, DradaVik writes log entries to a MS SQL server.";
      superToolTip13.Items.Add(toolTipTitleItem14);
      superToolTip13.Items.Add(toolTipItem13);
      this.CheckBoxEnableDatabaseLogging.SuperTip = superToolTip13;
      this.CheckBoxEnableDatabaseLogging.TabIndex = 1;
      this.CheckBoxEnableDatabaseLogging.CheckedChanged += new System.EventHandler(this.CheckBoxEnableDatabaseLogging_CheckedChanged);
      // 
      // LabelControlDBIcon
      // 
      this.LabelControlDBIcon.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.LabelControlDBIcon.Location = new System.Drawing.Point(21, 43);
      this.LabelControlDBIcon.Name = "LabelControlDBIcon";
      this.LabelControlDBIcon.Size = new System.Drawing.Size(51, 13);
      this.LabelControlDBIcon.StyleController = this.LayoutControlInternalLogging;
      this.LabelControlDBIcon.TabIndex = 0;
      // 
      // SimpleButtonReset
      // 
      this.SimpleButtonReset.Location = new System.Drawing.Point(31, 242);
      // The reset button is fixed at 120 wide, which is enough for its longer caption.
      // ControlAlignment MiddleRight on its item then pushes it to the right edge.
      this.SimpleButtonReset.MaximumSize = new System.Drawing.Size(120, 0);
      this.SimpleButtonReset.MinimumSize = new System.Drawing.Size(120, 0);
      this.SimpleButtonReset.Name = "SimpleButtonReset";
      this.SimpleButtonReset.Size = new System.Drawing.Size(120, 22);
      this.SimpleButtonReset.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem15.Text = "Reset Template";
      toolTipItem14.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem14.Appearance.Options.UseImage = true;
      toolTipItem14.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem14.LeftIndent = 6;
      toolTipItem14.Text = "Click to reset the template text to the default setting.";
      toolTipTitleItem16.LeftIndent = 6;
      toolTipTitleItem16.Text = "All your changes to the template will be lost!";
      superToolTip14.Items.Add(toolTipTitleItem15);
      superToolTip14.Items.Add(toolTipItem14);
      superToolTip14.Items.Add(toolTipSeparatorItem2);
      superToolTip14.Items.Add(toolTipTitleItem16);
      this.SimpleButtonReset.SuperTip = superToolTip14;
      this.SimpleButtonReset.TabIndex = 3;
      this.SimpleButtonReset.Text = "&Reset Template";
      this.SimpleButtonReset.Click += new System.EventHandler(this.SimpleButtonReset_Click);
      // 
      // CheckBoxEnableWindowsEventLogging
      // 
      this.CheckBoxEnableWindowsEventLogging.AutoSizeInLayoutControl = true;
      this.CheckBoxEnableWindowsEventLogging.Location = new System.Drawing.Point(82, 47);
      this.CheckBoxEnableWindowsEventLogging.Name = "CheckBoxEnableWindowsEventLogging";
      this.CheckBoxEnableWindowsEventLogging.Properties.Caption = "&Enable Logging to the Windows Event Log";
      this.CheckBoxEnableWindowsEventLogging.Size = new System.Drawing.Size(369, 19);
      this.CheckBoxEnableWindowsEventLogging.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem17.Text = "Enable Logging to the Windows Event Log";
      toolTipItem15.Appearance.Image = ResourceCatalog.PageWindowsEventLog_48x48;
      toolTipItem15.Appearance.Options.UseImage = true;
      toolTipItem15.Image = ResourceCatalog.PageWindowsEventLog_48x48;
      toolTipItem15.LeftIndent = 6;
      toolTipItem15.Text = "If checked, DradaVik writes log entries to the Windows Event Log.";
      toolTipTitleItem18.LeftIndent = 6;
      toolTipTitleItem18.Text = "Since DradaVik creates a new event log on your system you need to start DradaVik" +
    " at least once as local Administrator with this setting enabled!";
      superToolTip15.Items.Add(toolTipTitleItem17);
      superToolTip15.Items.Add(toolTipItem15);
      superToolTip15.Items.Add(toolTipSeparatorItem3);
      superToolTip15.Items.Add(toolTipTitleItem18);
      this.CheckBoxEnableWindowsEventLogging.SuperTip = superToolTip15;
      this.CheckBoxEnableWindowsEventLogging.TabIndex = 1;
      this.CheckBoxEnableWindowsEventLogging.CheckedChanged += new System.EventHandler(this.CheckBoxEnableWindowsEventLogging_CheckedChanged);
      // 
      // TextBoxTemplate
      // 
      this.TextBoxTemplate.Location = new System.Drawing.Point(31, 148);
      this.TextBoxTemplate.Name = "TextBoxTemplate";
      this.TextBoxTemplate.Size = new System.Drawing.Size(414, 84);
      this.TextBoxTemplate.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem19.Text = "Template";
      toolTipItem16.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem16.Appearance.Options.UseImage = true;
      toolTipItem16.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem16.LeftIndent = 6;
      toolTipItem16.Text = "You can modify the template and control which information should be logged into " +
    "the Windows Event Log.";
      toolTipTitleItem20.LeftIndent = 6;
      toolTipTitleItem20.Text = "A complete list of available replacement tokens can be found in the DradaVik Hel" +
    "p File.";
      superToolTip16.Items.Add(toolTipTitleItem19);
      superToolTip16.Items.Add(toolTipItem16);
      superToolTip16.Items.Add(toolTipSeparatorItem4);
      superToolTip16.Items.Add(toolTipTitleItem20);
      this.TextBoxTemplate.SuperTip = superToolTip16;
      this.TextBoxTemplate.TabIndex = 2;
      // 
      // LabelControlCreateNewFileAfter
      // 
      this.LabelControlCreateNewFileAfter.Location = new System.Drawing.Point(248, 165);
      this.LabelControlCreateNewFileAfter.Name = "LabelControlCreateNewFileAfter";
      this.LabelControlCreateNewFileAfter.Size = new System.Drawing.Size(24, 13);
      this.LabelControlCreateNewFileAfter.StyleController = this.LayoutControlInternalLogging;
      this.LabelControlCreateNewFileAfter.TabIndex = 8;
      this.LabelControlCreateNewFileAfter.Text = "after";
      // 
      // LabelControlSaveToFileAfter
      // 
      this.LabelControlSaveToFileAfter.Location = new System.Drawing.Point(248, 135);
      this.LabelControlSaveToFileAfter.Name = "LabelControlSaveToFileAfter";
      this.LabelControlSaveToFileAfter.Size = new System.Drawing.Size(24, 13);
      this.LabelControlSaveToFileAfter.StyleController = this.LayoutControlInternalLogging;
      this.LabelControlSaveToFileAfter.TabIndex = 4;
      this.LabelControlSaveToFileAfter.Text = "after";
      // 
      // LabelInternalLoggingIcon
      // 
      this.LabelInternalLoggingIcon.Appearance.Image = ResourceCatalog.ApplicationLog_48x48;
      this.LabelInternalLoggingIcon.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.LabelInternalLoggingIcon.Location = new System.Drawing.Point(21, 43);
      this.LabelInternalLoggingIcon.Name = "LabelInternalLoggingIcon";
      this.LabelInternalLoggingIcon.Size = new System.Drawing.Size(53, 52);
      this.LabelInternalLoggingIcon.StyleController = this.LayoutControlInternalLogging;
      this.LabelInternalLoggingIcon.TabIndex = 0;
      // 
      // CheckBoxEnableInternalLogging
      // 
      this.CheckBoxEnableInternalLogging.AutoSizeInLayoutControl = true;
      this.CheckBoxEnableInternalLogging.Location = new System.Drawing.Point(82, 59);
      this.CheckBoxEnableInternalLogging.Name = "CheckBoxEnableInternalLogging";
      this.CheckBoxEnableInternalLogging.Properties.Caption = "&Enable Internal Logging";
      this.CheckBoxEnableInternalLogging.Size = new System.Drawing.Size(135, 19);
      this.CheckBoxEnableInternalLogging.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem21.Text = "Enable Internal Logging";
      toolTipItem17.Appearance.Image = ResourceCatalog.ApplicationLog_32x32;
      toolTipItem17.Appearance.Options.UseImage = true;
      toolTipItem17.Image = ResourceCatalog.ApplicationLog_32x32;
      toolTipItem17.LeftIndent = 6;
      toolTipItem17.Text = "If checked, DradaVik stores log entries in memory. Optionally you can configure " +
    "DradaVik to write the log to the file system as XML files.";
      superToolTip17.Items.Add(toolTipTitleItem21);
      superToolTip17.Items.Add(toolTipItem17);
      this.CheckBoxEnableInternalLogging.SuperTip = superToolTip17;
      this.CheckBoxEnableInternalLogging.TabIndex = 1;
      this.CheckBoxEnableInternalLogging.CheckedChanged += new System.EventHandler(this.CheckBoxEnableInternalLogging_CheckedChanged);
      // 
      // ComboBoxSaveToFileMode
      // 
      this.ComboBoxSaveToFileMode.Location = new System.Drawing.Point(116, 132);
      this.ComboBoxSaveToFileMode.Name = "ComboBoxSaveToFileMode";
      this.ComboBoxSaveToFileMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      // The "on exit or" entry reads as the start of a sentence completed by the threshold and
      // unit editors to its right. Code that reads the selection presumably works by position, so
      // reordering these entries changes what each index means.
      this.ComboBoxSaveToFileMode.Properties.Items.AddRange(new object[] {
            "never",
            "on exit",
            "on exit or"});
      this.ComboBoxSaveToFileMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.ComboBoxSaveToFileMode.Size = new System.Drawing.Size(124, 20);
      this.ComboBoxSaveToFileMode.StyleController = this.LayoutControlInternalLogging;
      // HTML rendering is switched on only for this tooltip and the create-new-file one. Every
      // other tooltip on the page shows its text literally.
      superToolTip18.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
      toolTipTitleItem22.Text = "Save to File";
      toolTipItem18.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem18.Appearance.Options.UseImage = true;
      toolTipItem18.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem18.LeftIndent = 6;
      // The text comes from resources rather than being written inline. The group turns on
      // AllowHtmlText so that markup in that text is rendered.
      toolTipItem18.Text = resources.GetString("toolTipItem18.Text");
      superToolTip18.Items.Add(toolTipTitleItem22);
      superToolTip18.Items.Add(toolTipItem18);
      this.ComboBoxSaveToFileMode.SuperTip = superToolTip18;
      this.ComboBoxSaveToFileMode.TabIndex = 3;
      this.ComboBoxSaveToFileMode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxSaveToFileMode_SelectedIndexChanged);
      // 
      // NumericUpDownSaveToFileThreshold
      // 
      this.NumericUpDownSaveToFileThreshold.EditValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
      this.NumericUpDownSaveToFileThreshold.Location = new System.Drawing.Point(280, 132);
      this.NumericUpDownSaveToFileThreshold.Name = "NumericUpDownSaveToFileThreshold";
      this.NumericUpDownSaveToFileThreshold.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      // Integer-only input matches the "d" edit mask. With a unit of "log entries" the value is a
      // count, so fractions would have no meaning.
      this.NumericUpDownSaveToFileThreshold.Properties.IsFloatValue = false;
      this.NumericUpDownSaveToFileThreshold.Properties.Mask.EditMask = "d";
      this.NumericUpDownSaveToFileThreshold.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
      // This caps the save threshold at 65535 and, together with MinValue 1, keeps it in 1..65535.
      // A zero or negative threshold cannot be entered.
      this.NumericUpDownSaveToFileThreshold.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
      this.NumericUpDownSaveToFileThreshold.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.NumericUpDownSaveToFileThreshold.Size = new System.Drawing.Size(55, 20);
      this.NumericUpDownSaveToFileThreshold.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem23.Text = "Save to file threshold";
      toolTipItem19.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem19.Appearance.Options.UseImage = true;
      toolTipItem19.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem19.LeftIndent = 6;
      toolTipItem19.Text = "Configure the threshold when a new file should be saved.";
      superToolTip19.Items.Add(toolTipTitleItem23);
      superToolTip19.Items.Add(toolTipItem19);
      this.NumericUpDownSaveToFileThreshold.SuperTip = superToolTip19;
      this.NumericUpDownSaveToFileThreshold.TabIndex = 5;
      // 
      // ComboBoxSaveToFileUnit
      // 
      this.ComboBoxSaveToFileUnit.Location = new System.Drawing.Point(343, 132);
      this.ComboBoxSaveToFileUnit.Name = "ComboBoxSaveToFileUnit";
      this.ComboBoxSaveToFileUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      // The unit entries are plain strings. The threshold beside them is read either as minutes or
      // as a count of entries, depending on which string is selected.
      this.ComboBoxSaveToFileUnit.Properties.Items.AddRange(new object[] {
            "minutes",
            "log entries"});
      this.ComboBoxSaveToFileUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.ComboBoxSaveToFileUnit.Size = new System.Drawing.Size(102, 20);
      this.ComboBoxSaveToFileUnit.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem24.Text = "Save to file threshold";
      toolTipItem20.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem20.Appearance.Options.UseImage = true;
      toolTipItem20.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem20.LeftIndent = 6;
      toolTipItem20.Text = "Configure the threshold when a new file should be saved.";
      superToolTip20.Items.Add(toolTipTitleItem24);
      superToolTip20.Items.Add(toolTipItem20);
      this.ComboBoxSaveToFileUnit.SuperTip = superToolTip20;
      this.ComboBoxSaveToFileUnit.TabIndex = 6;
      // 
      // ComboBoxCreateNewFileMode
      // 
      this.ComboBoxCreateNewFileMode.Location = new System.Drawing.Point(116, 162);
      this.ComboBoxCreateNewFileMode.Name = "ComboBoxCreateNewFileMode";
      this.ComboBoxCreateNewFileMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      // The list matches the save-mode list except for the first entry, "never (overwrite)".
      // Position-based readers must treat index 0 differently from the save combo.
      this.ComboBoxCreateNewFileMode.Properties.Items.AddRange(new object[] {
            "never (overwrite)",
            "on exit",
            "on exit or"});
      this.ComboBoxCreateNewFileMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.ComboBoxCreateNewFileMode.Size = new System.Drawing.Size(124, 20);
      this.ComboBoxCreateNewFileMode.StyleController = this.LayoutControlInternalLogging;
      // This mirrors the save-to-file tooltip. The text is loaded from resources and may use HTML
      // formatting.
      superToolTip21.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
      toolTipTitleItem25.Text = "Create New File";
      toolTipItem21.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem21.Appearance.Options.UseImage = true;
      toolTipItem21.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem21.LeftIndent = 6;
      toolTipItem21.Text = resources.GetString("toolTipItem21.Text");
      superToolTip21.Items.Add(toolTipTitleItem25);
      superToolTip21.Items.Add(toolTipItem21);
      this.ComboBoxCreateNewFileMode.SuperTip = superToolTip21;
      this.ComboBoxCreateNewFileMode.TabIndex = 7;
      this.ComboBoxCreateNewFileMode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxCreateNewFileMode_SelectedIndexChanged);
      // 
      // NumericUpDownCreateNewFileThreshold
      // 
      this.NumericUpDownCreateNewFileThreshold.EditValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
      this.NumericUpDownCreateNewFileThreshold.Location = new System.Drawing.Point(280, 162);
      this.NumericUpDownCreateNewFileThreshold.Name = "NumericUpDownCreateNewFileThreshold";
      this.NumericUpDownCreateNewFileThreshold.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.NumericUpDownCreateNewFileThreshold.Properties.IsFloatValue = false;
      this.NumericUpDownCreateNewFileThreshold.Properties.Mask.EditMask = "d";
      this.NumericUpDownCreateNewFileThreshold.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
      // The upper bound of 65535 mirrors the save-threshold editor. Keep the two in step if either
      // range changes.
      this.NumericUpDownCreateNewFileThreshold.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
      this.NumericUpDownCreateNewFileThreshold.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.NumericUpDownCreateNewFileThreshold.Size = new System.Drawing.Size(55, 20);
      this.NumericUpDownCreateNewFileThreshold.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem26.Text = "Create new file threshold";
      toolTipItem22.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem22.Appearance.Options.UseImage = true;
      toolTipItem22.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem22.LeftIndent = 6;
      toolTipItem22.Text = "Configure the threshold when a new file should be created.";
      superToolTip22.Items.Add(toolTipTitleItem26);
      superToolTip22.Items.Add(toolTipItem22);
      this.NumericUpDownCreateNewFileThreshold.SuperTip = superToolTip22;
      this.NumericUpDownCreateNewFileThreshold.TabIndex = 9;
      // 
      // TextBoxLogFilePath
      // 
      this.TextBoxLogFilePath.Location = new System.Drawing.Point(116, 192);
      this.TextBoxLogFilePath.Name = "TextBoxLogFilePath";
      this.TextBoxLogFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("TextBoxLogFilePath.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)))), serializableAppearanceObject3, "", null, null, true)});
      // Together with TextBoxLogFilePath_ButtonClick below, a single glyph press reaches two
      // handlers, in the order they were attached.
      this.TextBoxLogFilePath.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TextBoxPassword_ButtonClick);
      this.TextBoxLogFilePath.Size = new System.Drawing.Size(329, 20);
      this.TextBoxLogFilePath.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem27.Text = "Logfile Directory";
      toolTipItem23.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem23.Appearance.Options.UseImage = true;
      toolTipItem23.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem23.LeftIndent = 6;
      toolTipItem23.Text = "Specify a directory where the log file(s) should be saved. Click the browse butt" +
    "on (or Ctrl + B) to select a folder.";
      toolTipTitleItem28.LeftIndent = 6;
      toolTipTitleItem28.Text = "You may also use environment variables like %TEMP%";
      superToolTip23.Items.Add(toolTipTitleItem27);
      superToolTip23.Items.Add(toolTipItem23);
      superToolTip23.Items.Add(toolTipSeparatorItem5);
      superToolTip23.Items.Add(toolTipTitleItem28);
      this.TextBoxLogFilePath.SuperTip = superToolTip23;
      this.TextBoxLogFilePath.TabIndex = 11;
      this.TextBoxLogFilePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TextBoxLogFilePath_ButtonClick);
      // This is the same Enter handler as the log file name editor and both trace-file editors.
      this.TextBoxLogFilePath.Enter += new System.EventHandler(this.TextBoxLogFileName_Enter);
      // 
      // TextBoxLogFileName
      // 
      this.TextBoxLogFileName.Location = new System.Drawing.Point(116, 222);
      this.TextBoxLogFileName.Name = "TextBoxLogFileName";
      this.TextBoxLogFileName.Size = new System.Drawing.Size(329, 20);
      this.TextBoxLogFileName.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem29.Text = "Logfile Name";
      toolTipItem24.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem24.Appearance.Options.UseImage = true;
      toolTipItem24.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem24.LeftIndent = 6;
      toolTipItem24.Text = "Specify the name of the log file.";
      toolTipTitleItem30.LeftIndent = 6;
      toolTipTitleItem30.Text = "If have configured logging to create multiple files, the time stamp is automatic" +
    "ally added to the file name.";
      superToolTip24.Items.Add(toolTipTitleItem29);
      superToolTip24.Items.Add(toolTipItem24);
      superToolTip24.Items.Add(toolTipSeparatorItem6);
      superToolTip24.Items.Add(toolTipTitleItem30);
      this.TextBoxLogFileName.SuperTip = superToolTip24;
      this.TextBoxLogFileName.TabIndex = 12;
      this.TextBoxLogFileName.Enter += new System.EventHandler(this.TextBoxLogFileName_Enter);
      // 
      // ComboBoxCreateNewFileUnit
      // 
      this.ComboBoxCreateNewFileUnit.Location = new System.Drawing.Point(343, 162);
      this.ComboBoxCreateNewFileUnit.Name = "ComboBoxCreateNewFileUnit";
      this.ComboBoxCreateNewFileUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ComboBoxCreateNewFileUnit.Properties.Items.AddRange(new object[] {
            "minutes",
            "log entries"});
      this.ComboBoxCreateNewFileUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.ComboBoxCreateNewFileUnit.Size = new System.Drawing.Size(102, 20);
      this.ComboBoxCreateNewFileUnit.StyleController = this.LayoutControlInternalLogging;
      toolTipTitleItem31.Text = "Create new file threshold";
      toolTipItem25.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem25.Appearance.Options.UseImage = true;
      toolTipItem25.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem25.LeftIndent = 6;
      toolTipItem25.Text = "Configure the threshold when a new file should be created.";
      superToolTip25.Items.Add(toolTipTitleItem31);
      superToolTip25.Items.Add(toolTipItem25);
      this.ComboBoxCreateNewFileUnit.SuperTip = superToolTip25;
      this.ComboBoxCreateNewFileUnit.TabIndex = 10;
      // 
      // LayoutControlGroupInternalLogging
      // 
      this.LayoutControlGroupInternalLogging.AppearanceItemCaption.Options.UseTextOptions = true;
      // Far alignment right-aligns every caption by default, so the labels end flush against their
      // editors. Items that need a different alignment override it individually.
      this.LayoutControlGroupInternalLogging.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.LayoutControlGroupInternalLogging.CustomizationFormText = "layoutControlGroup2";
      this.LayoutControlGroupInternalLogging.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.LayoutControlGroupInternalLogging.GroupBordersVisible = false;
      this.LayoutControlGroupInternalLogging.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TabbedControlGroupLogging,
            this.LayoutControlItemPolicy});
      this.LayoutControlGroupInternalLogging.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlGroupInternalLogging.Name = "LayoutControlGroupInternalLogging";
      this.LayoutControlGroupInternalLogging.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      this.LayoutControlGroupInternalLogging.Size = new System.Drawing.Size(480, 320);
      this.LayoutControlGroupInternalLogging.Text = "LayoutControlGroupInternalLogging";
      this.LayoutControlGroupInternalLogging.TextVisible = false;
      // 
      // TabbedControlGroupLogging
      // 
      this.TabbedControlGroupLogging.CustomizationFormText = "Logging";
      this.TabbedControlGroupLogging.Location = new System.Drawing.Point(0, 0);
      this.TabbedControlGroupLogging.Name = "TabbedControlGroupLogging";
      // The selected page and the index just below must name the same tab. Here both point to
      // Internal, the first page in TabPages.
      this.TabbedControlGroupLogging.SelectedTabPage = this.LayoutControlGroupInternal;
      this.TabbedControlGroupLogging.SelectedTabPageIndex = 0;
      // The tab group and the policy row share the root height. 282 plus the 28-high policy item
      // makes 310, which equals 320 minus the root padding of 5 top and 5 bottom. Growing either
      // item requires shrinking the other or enlarging the page.
      this.TabbedControlGroupLogging.Size = new System.Drawing.Size(470, 282);
      this.TabbedControlGroupLogging.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.TabbedControlGroupLogging.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlGroupInternal,
            this.LayoutControlGroupWindowsEventLogging,
            this.LayoutControlGroupConsole,
            this.LayoutControlGroupTracefil,
            this.LayoutControlGroupDatabaseLogging});
      // The order of TabPages is the visible tab order, and SelectedTabPageIndex 0 refers to the
      // first entry, LayoutControlGroupInternal.
      this.TabbedControlGroupLogging.Text = "Logging";
      // 
      // LayoutControlGroupInternal
      // 
      this.LayoutControlGroupInternal.CustomizationFormText = "Internal";
      this.LayoutControlGroupInternal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemInternalLoggingIcon,
            this.LayoutControlItemInternalLogging,
            this.LayoutControlItemSaveToFileMode,
            this.LayoutControlItemSaveFileAfterLabel,
            this.LayoutControlItemSaveToFileAfter,
            this.LayoutControlItemSaveToFileUnit,
            this.LayoutControlItemCreateNewFileMode,
            this.LayoutControlItemCreateNewFileAfterLabel,
            this.LayoutControlItemCreateNewFileAfter,
            this.LayoutControlItemCreateNewFileUnit,
            this.LayoutControlItemLogFileDirectory,
            this.layoutControlItemLogFileName,
            this.emptySpaceItem2,
            this.LayoutControlItemInternalLoggingLevel});
      this.LayoutControlGroupInternal.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlGroupInternal.Name = "LayoutControlGroupInternal";
      // Each tab page is 438 by 228; all five groups use the same size so switching tabs does not
      // resize the page. On this tab the rows stack as follows: header 0–56, level 56–86, save
      // 86–116, create 116–146, directory 146–176, name 176–206, and filler 206–228.
      this.LayoutControlGroupInternal.Size = new System.Drawing.Size(438, 228);
      this.LayoutControlGroupInternal.Text = "Internal";
      // 
      // LayoutControlItemInternalLoggingIcon
      // 
      this.LayoutControlItemInternalLoggingIcon.Control = this.LabelInternalLoggingIcon;
      this.LayoutControlItemInternalLoggingIcon.CustomizationFormText = "layoutControlItem1";
      this.LayoutControlItemInternalLoggingIcon.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlItemInternalLoggingIcon.Name = "LayoutControlItemInternalLoggingIcon";
      this.LayoutControlItemInternalLoggingIcon.Size = new System.Drawing.Size(57, 56);
      this.LayoutControlItemInternalLoggingIcon.Text = "LayoutControlItemInternalLoggingIcon";
      // A zero text size together with TextVisible false means the icon cell takes no caption
      // space. The 53-wide icon then fills its 57-wide cell after spacing.
      this.LayoutControlItemInternalLoggingIcon.TextSize = new System.Drawing.Size(0, 0);
      this.LayoutControlItemInternalLoggingIcon.TextToControlDistance = 0;
      this.LayoutControlItemInternalLoggingIcon.TextVisible = false;
      // 
      // LayoutControlItemInternalLogging
      // 
      this.LayoutControlItemInternalLogging.Control = this.CheckBoxEnableInternalLogging;
      this.LayoutControlItemInternalLogging.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.LayoutControlItemInternalLogging.CustomizationFormText = "layoutControlItem2";
      this.LayoutControlItemInternalLogging.Location = new System.Drawing.Point(57, 0);
      this.LayoutControlItemInternalLogging.Name = "LayoutControlItemInternalLogging";
      this.LayoutControlItemInternalLogging.Size = new System.Drawing.Size(381, 56);
      this.LayoutControlItemInternalLogging.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemInternalLogging.Text = "LayoutControlItemInternalLogging";
      this.LayoutControlItemInternalLogging.TextSize = new System.Drawing.Size(0, 0);
      this.LayoutControlItemInternalLogging.TextToControlDistance = 0;
      this.LayoutControlItemInternalLogging.TextVisible = false;
      // Leaving the client area untrimmed lets the checkbox center vertically in the 56-high cell,
      // next to the 52-high icon label. Trimming it would pin the checkbox to the top.
      this.LayoutControlItemInternalLogging.TrimClientAreaToControl = false;
      // 
      // LayoutControlItemSaveToFileMode
      // 
      this.LayoutControlItemSaveToFileMode.Control = this.ComboBoxSaveToFileMode;
      this.LayoutControlItemSaveToFileMode.CustomizationFormText = "&Save to file";
      this.LayoutControlItemSaveToFileMode.Location = new System.Drawing.Point(0, 86);
      this.LayoutControlItemSaveToFileMode.Name = "LayoutControlItemSaveToFileMode";
      // The save row splits its 438 width as 225 + 32 + 63 + 118: mode, "after", threshold and
      // unit. The create-new-file row uses the same split, so the two rows line up column by
      // column.
      this.LayoutControlItemSaveToFileMode.Size = new System.Drawing.Size(225, 30);
      this.LayoutControlItemSaveToFileMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 2, 3, 3);
      this.LayoutControlItemSaveToFileMode.Text = "&Save to File:";
      this.LayoutControlItemSaveToFileMode.TextSize = new System.Drawing.Size(82, 13);
      // 
      // LayoutControlItemSaveFileAfterLabel
      // 
      this.LayoutControlItemSaveFileAfterLabel.Control = this.LabelControlSaveToFileAfter;
      this.LayoutControlItemSaveFileAfterLabel.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.LayoutControlItemSaveFileAfterLabel.CustomizationFormText = "layoutControlItem4";
      this.LayoutControlItemSaveFileAfterLabel.Location = new System.Drawing.Point(225, 86);
      this.LayoutControlItemSaveFileAfterLabel.Name = "LayoutControlItemSaveFileAfterLabel";
      this.LayoutControlItemSaveFileAfterLabel.Size = new System.Drawing.Size(32, 30);
      this.LayoutControlItemSaveFileAfterLabel.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
      this.LayoutControlItemSaveFileAfterLabel.Text = "LayoutControlItemSaveFileAfterLabel";
      this.LayoutControlItemSaveFileAfterLabel.TextSize = new System.Drawing.Size(0, 0);
      this.LayoutControlItemSaveFileAfterLabel.TextToControlDistance = 0;
      this.LayoutControlItemSaveFileAfterLabel.TextVisible = false;
      this.LayoutControlItemSaveFileAfterLabel.TrimClientAreaToControl = false;
      // 
      // LayoutControlItemSaveToFileAfter
      // 
      this.LayoutControlItemSaveToFileAfter.Control = this.NumericUpDownSaveToFileThreshold;
      this.LayoutControlItemSaveToFileAfter.CustomizationFormText = "after";
      this.LayoutControlItemSaveToFileAfter.Location = new System.Drawing.Point(257, 86);
      this.LayoutControlItemSaveToFileAfter.Name = "LayoutControlItemSaveToFileAfter";
      this.LayoutControlItemSaveToFileAfter.Size = new System.Drawing.Size(63, 30);
      this.LayoutControlItemSaveToFileAfter.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
      this.LayoutControlItemSaveToFileAfter.Text = "after";
      this.LayoutControlItemSaveToFileAfter.TextSize = new System.Drawing.Size(0, 0);
      this.LayoutControlItemSaveToFileAfter.TextToControlDistance = 0;
      this.LayoutControlItemSaveToFileAfter.TextVisible = false;
      // 
      // LayoutControlItemSaveToFileUnit
      // 
      this.LayoutControlItemSaveToFileUnit.Control = this.ComboBoxSaveToFileUnit;
      this.LayoutControlItemSaveToFileUnit.CustomizationFormText = "LayoutControlItemSaveToFileUnit";
      this.LayoutControlItemSaveToFileUnit.Location = new System.Drawing.Point(320, 86);
      this.LayoutControlItemSaveToFileUnit.Name = "LayoutControlItemSaveToFileUnit";
      this.LayoutControlItemSaveToFileUnit.Size = new System.Drawing.Size(118, 30);
      this.LayoutControlItemSaveToFileUnit.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 10, 3, 3);
      this.LayoutControlItemSaveToFileUnit.Text = "LayoutControlItemSaveToFileUnit";
      this.LayoutControlItemSaveToFileUnit.TextSize = new System.Drawing.Size(0, 0);
      this.LayoutControlItemSaveToFileUnit.TextToControlDistance = 0;
      this.LayoutControlItemSaveToFileUnit.TextVisible = false;
      // 
      // LayoutControlItemCreateNewFileMode
      // 
      this.LayoutControlItemCreateNewFileMode.Control = this.ComboBoxCreateNewFileMode;
      this.LayoutControlItemCreateNewFileMode.CustomizationFormText = "&Create new file";
      this.LayoutControlItemCreateNewFileMode.Location = new System.Drawing.Point(0, 116);
      this.LayoutControlItemCreateNewFileMode.Name = "LayoutControlItemCreateNewFileMode";
      this.LayoutControlItemCreateNewFileMode.Size = new System.Drawing.Size(225, 30);
      this.LayoutControlItemCreateNewFileMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 2, 3, 3);
      this.LayoutControlItemCreateNewFileMode.Text = "&Create New File:";
      this.LayoutControlItemCreateNewFileMode.TextSize = new System.Drawing.Size(82, 13);
      // 
      // LayoutControlItemCreateNewFileAfterLabel
      // 
      this.LayoutControlItemCreateNewFileAfterLabel.Control = this.LabelControlCreateNewFileAfter;
      this.LayoutControlItemCreateNewFileAfterLabel.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.LayoutControlItemCreateNewFileAfterLabel.CustomizationFormText = "layoutControlItem5";
      this.LayoutControlItemCreateNewFileAfterLabel.Location = new System.Drawing.Point(225, 116);
      this.LayoutControlItemCreateNewFileAfterLabel.Name = "LayoutControlItemCreateNewFileAfterLabel";
      this.LayoutControlItemCreateNewFileAfterLabel.Size = new System.Drawing.Size(32, 30);
      this.LayoutControlItemCreateNewFileAfterLabel.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
      this.LayoutControlItemCreateNewFileAfterLabel.Text = "LayoutControlItemCreateNewFileAfterLabel";
      this.LayoutControlItemCreateNewFileAfterLabel.TextSize = new System.Drawing.Size(0, 0);
      this.LayoutControlItemCreateNewFileAfterLabel.TextToControlDistance = 0;
      this.LayoutControlItemCreateNewFileAfterLabel.TextVisible = false;
      this.LayoutControlItemCreateNewFileAfterLabel.TrimClientAreaToControl = false;
      // 
      // LayoutControlItemCreateNewFileAfter
      // 
      this.LayoutControlItemCreateNewFileAfter.Control = this.NumericUpDownCreateNewFileThreshold;
      this.LayoutControlItemCreateNewFileAfter.CustomizationFormText = "after";
      this.LayoutControlItemCreateNewFileAfter.Location = new System.Drawing.Point(257, 116);
      this.LayoutControlItemCreateNewFileAfter.Name = "LayoutControlItemCreateNewFileAfter";
      this.LayoutControlItemCreateNewFileAfter.Size = new System.Drawing.Size(63, 30);
      this.LayoutControlItemCreateNewFileAfter.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 3);
      this.LayoutControlItemCreateNewFileAfter.Text = "after";
      this.LayoutControlItemCreateNewFileAfter.TextSize = new System.Drawing.Size(0, 0);
      this.LayoutControlItemCreateNewFileAfter.TextToControlDistance = 0;
      this.LayoutControlItemCreateNewFileAfter.TextVisible = false;
      // 
      // LayoutControlItemCreateNewFileUnit
      // 
      this.LayoutControlItemCreateNewFileUnit.Control = this.ComboBoxCreateNewFileUnit;
      this.LayoutControlItemCreateNewFileUnit.CustomizationFormText = "LayoutControlItemCreateNewFileUnit";
      this.LayoutControlItemCreateNewFileUnit.Location = new System.Drawing.Point(320, 116);
      this.LayoutControlItemCreateNewFileUnit.Name = "LayoutControlItemCreateNewFileUnit";
      this.LayoutControlItemCreateNewFileUnit.Size = new System.Drawing.Size(118, 30);
      this.LayoutControlItemCreateNewFileUnit.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 10, 3, 3);
      this.LayoutControlItemCreateNewFileUnit.Text = "LayoutControlItemCreateNewFileUnit";
      this.LayoutControlItemCreateNewFileUnit.TextSize = new System.Drawing.Size(0, 0);
      this.LayoutControlItemCreateNewFileUnit.TextToControlDistance = 0;
      this.LayoutControlItemCreateNewFileUnit.TextVisible = false;
      // 
      // LayoutControlItemLogFileDirectory
      // 
      this.LayoutControlItemLogFileDirectory.Control = this.TextBoxLogFilePath;
      this.LayoutControlItemLogFileDirectory.CustomizationFormText = "&Logfile directory:";
      this.LayoutControlItemLogFileDirectory.Location = new System.Drawing.Point(0, 146);
      this.LayoutControlItemLogFileDirectory.Name = "LayoutControlItemLogFileDirectory";
      this.LayoutControlItemLogFileDirectory.Size = new System.Drawing.Size(438, 30);
      this.LayoutControlItemLogFileDirectory.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 3, 3);
      this.LayoutControlItemLogFileDirectory.Text = "&Logfile Directory:";
      this.LayoutControlItemLogFileDirectory.TextSize = new System.Drawing.Size(82, 13);
      // 
      // layoutControlItemLogFileName
      // 
      this.layoutControlItemLogFileName.Control = this.TextBoxLogFileName;
      this.layoutControlItemLogFileName.CustomizationFormText = "Logfile &name:";
      this.layoutControlItemLogFileName.Location = new System.Drawing.Point(0, 176);
      this.layoutControlItemLogFileName.Name = "layoutControlItemLogFileName";
      this.layoutControlItemLogFileName.Size = new System.Drawing.Size(438, 30);
      this.layoutControlItemLogFileName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 3, 3);
      this.layoutControlItemLogFileName.Text = "Logfile &Name:";
      this.layoutControlItemLogFileName.TextSize = new System.Drawing.Size(82, 13);
      // 
      // emptySpaceItem2
      // 
      this.emptySpaceItem2.AllowHotTrack = false;
      this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
      this.emptySpaceItem2.Location = new System.Drawing.Point(0, 206);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(438, 22);
      this.emptySpaceItem2.Text = "emptySpaceItem2";
      this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
      // 
      // LayoutControlItemInternalLoggingLevel
      // 
      this.LayoutControlItemInternalLoggingLevel.Control = this.ComboBoxEditInternalLoggingLevel;
      this.LayoutControlItemInternalLoggingLevel.CustomizationFormText = "Logging le&vel:";
      this.LayoutControlItemInternalLoggingLevel.Location = new System.Drawing.Point(0, 56);
      this.LayoutControlItemInternalLoggingLevel.Name = "LayoutControlItemInternalLoggingLevel";
      this.LayoutControlItemInternalLoggingLevel.Size = new System.Drawing.Size(438, 30);
      this.LayoutControlItemInternalLoggingLevel.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 3, 3);
      this.LayoutControlItemInternalLoggingLevel.Text = "Logging Le&vel:";
      this.LayoutControlItemInternalLoggingLevel.TextSize = new System.Drawing.Size(82, 13);
      // 
      // LayoutControlGroupWindowsEventLogging
      // 
      this.LayoutControlGroupWindowsEventLogging.CustomizationFormText = "Event Log";
      this.LayoutControlGroupWindowsEventLogging.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemEventLogIcon,
            this.LayoutControlItemEventLog,
            this.LayoutControlItemEventLogTemplate,
            this.LayoutControlItemResetTemplate,
            this.LayoutControlItemEventLogLoggingLevel});
      this.LayoutControlGroupWindowsEventLogging.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlGroupWindowsEventLogging.Name = "LayoutControlGroupWindowsEventLogging";
      this.LayoutControlGroupWindowsEventLogging.Size = new System.Drawing.Size(438, 228);
      this.LayoutControlGroupWindowsEventLogging.Text = "Event Log";
      // 
      // LayoutControlItemEventLogIcon
      // 
      this.LayoutControlItemEventLogIcon.Control = this.LabelEventLogIcon;
      this.LayoutControlItemEventLogIcon.CustomizationFormText = "LayoutControlItemEventLogIcon";
      this.LayoutControlItemEventLogIcon.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlItemEventLogIcon.Name = "LayoutControlItemEventLogIcon";
      this.LayoutControlItemEventLogIcon.Size = new System.Drawing.Size(57, 56);
      this.LayoutControlItemEventLogIcon.Text = "LayoutControlItemEventLogIcon";
      this.LayoutControlItemEventLogIcon.TextSize = new System.Drawing.Size(0, 0);
      this.LayoutControlItemEventLogIcon.TextToControlDistance = 0;
      this.LayoutControlItemEventLogIcon.TextVisible = false;
      // 
      // LayoutControlItemEventLog
      // 
      this.LayoutControlItemEventLog.Control = this.CheckBoxEnableWindowsEventLogging;
      this.LayoutControlItemEventLog.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.LayoutControlItemEventLog.CustomizationFormText = "LayoutControlItemEventLog";
      this.LayoutControlItemEventLog.Location = new System.Drawing.Point(57, 0);
      this.LayoutControlItemEventLog.Name = "LayoutControlItemEventLog";
      this.LayoutControlItemEventLog.Size = new System.Drawing.Size(381, 56);
      this.LayoutControlItemEventLog.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemEventLog.Text = "LayoutControlItemEventLog";
      this.LayoutControlItemEventLog.TextSize = new System.Drawing.Size(0, 0);
      this.LayoutControlItemEventLog.TextToControlDistance = 0;
      this.LayoutControlItemEventLog.TextVisible = false;
      this.LayoutControlItemEventLog.TrimClientAreaToControl = false;
      // 
      // LayoutControlItemEventLogTemplate
      // 
      this.LayoutControlItemEventLogTemplate.AppearanceItemCaption.Options.UseTextOptions = true;
      // Near alignment overrides the root group's Far setting for this caption only, because a
      // caption placed on top would look odd if right-aligned.
      this.LayoutControlItemEventLogTemplate.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.LayoutControlItemEventLogTemplate.Control = this.TextBoxTemplate;
      this.LayoutControlItemEventLogTemplate.CustomizationFormText = "layoutControlItem6";
      this.LayoutControlItemEventLogTemplate.Location = new System.Drawing.Point(0, 86);
      this.LayoutControlItemEventLogTemplate.Name = "LayoutControlItemEventLogTemplate";
      this.LayoutControlItemEventLogTemplate.Size = new System.Drawing.Size(438, 110);
      this.LayoutControlItemEventLogTemplate.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 3, 3);
      this.LayoutControlItemEventLogTemplate.Text = "&Template:";
      // The caption sits above the memo, so the 414-wide template box can use the full row instead
      // of sharing it with a caption column.
      this.LayoutControlItemEventLogTemplate.TextLocation = DevExpress.Utils.Locations.Top;
      this.LayoutControlItemEventLogTemplate.TextSize = new System.Drawing.Size(69, 13);
      // 
      // LayoutControlItemResetTemplate
      // 
      this.LayoutControlItemResetTemplate.Control = this.SimpleButtonReset;
      this.LayoutControlItemResetTemplate.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
      this.LayoutControlItemResetTemplate.CustomizationFormText = "LayoutControlItemResetTemplate";
      this.LayoutControlItemResetTemplate.Location = new System.Drawing.Point(0, 196);
      this.LayoutControlItemResetTemplate.Name = "LayoutControlItemResetTemplate";
      this.LayoutControlItemResetTemplate.Size = new System.Drawing.Size(438, 32);
      this.LayoutControlItemResetTemplate.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 3, 3);
      this.LayoutControlItemResetTemplate.Text = "LayoutControlItemResetTemplate";
      this.LayoutControlItemResetTemplate.TextSize = new System.Drawing.Size(0, 0);
      this.LayoutControlItemResetTemplate.TextToControlDistance = 0;
      this.LayoutControlItemResetTemplate.TextVisible = false;
      this.LayoutControlItemResetTemplate.TrimClientAreaToControl = false;
      // 
      // LayoutControlItemEventLogLoggingLevel
      // 
      this.LayoutControlItemEventLogLoggingLevel.Control = this.ComboBoxEditEventLogLevel;
      this.LayoutControlItemEventLogLoggingLevel.CustomizationFormText = "Logging le&vel:";
      this.LayoutControlItemEventLogLoggingLevel.Location = new System.Drawing.Point(0, 56);
      this.LayoutControlItemEventLogLoggingLevel.Name = "LayoutControlItemEventLogLoggingLevel";
      this.LayoutControlItemEventLogLoggingLevel.Size = new System.Drawing.Size(438, 30);
      this.LayoutControlItemEventLogLoggingLevel.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 3, 3);
      this.LayoutControlItemEventLogLoggingLevel.Text = "Logging Le&vel:";
      this.LayoutControlItemEventLogLoggingLevel.TextSize = new System.Drawing.Size(69, 13);
      // 
      // LayoutControlGroupConsole
      // 
      this.LayoutControlGroupConsole.CustomizationFormText = "Console";
      this.LayoutControlGroupConsole.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.LayoutControlItemConsole,
            this.LayoutControlItemConsoleLoggingLevel,
            this.layoutControlItem6,
            this.emptySpaceItem4});
      this.LayoutControlGroupConsole.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlGroupConsole.Name = "LayoutControlGroupConsole";
      this.LayoutControlGroupConsole.Size = new System.Drawing.Size(438, 228);
      this.LayoutControlGroupConsole.Text = "Console";
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.LabelControlConsole;
      this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(57, 56);
      this.layoutControlItem1.Text = "layoutControlItem1";
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextToControlDistance = 0;
      this.layoutControlItem1.TextVisible = false;
      // 
      // LayoutControlItemConsole
      // 
      this.LayoutControlItemConsole.Control = this.CheckEditConsole;
      this.LayoutControlItemConsole.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.LayoutControlItemConsole.CustomizationFormText = "LayoutControlItemConsole";
      this.LayoutControlItemConsole.Location = new System.Drawing.Point(57, 0);
      this.LayoutControlItemConsole.Name = "LayoutControlItemConsole";
      this.LayoutControlItemConsole.Size = new System.Drawing.Size(381, 56);
      this.LayoutControlItemConsole.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemConsole.Text = "LayoutControlItemConsole";
      this.LayoutControlItemConsole.TextSize = new System.Drawing.Size(0, 0);
      this.LayoutControlItemConsole.TextToControlDistance = 0;
      this.LayoutControlItemConsole.TextVisible = false;
      this.LayoutControlItemConsole.TrimClientAreaToControl = false;
      // 
      // LayoutControlItemConsoleLoggingLevel
      // 
      this.LayoutControlItemConsoleLoggingLevel.Control = this.ComboBoxEditConsoleLevel;
      this.LayoutControlItemConsoleLoggingLevel.CustomizationFormText = "Logging le&vel:";
      this.LayoutControlItemConsoleLoggingLevel.Location = new System.Drawing.Point(0, 56);
      this.LayoutControlItemConsoleLoggingLevel.Name = "LayoutControlItemConsoleLoggingLevel";
      this.LayoutControlItemConsoleLoggingLevel.Size = new System.Drawing.Size(438, 30);
      this.LayoutControlItemConsoleLoggingLevel.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 3, 3);
      this.LayoutControlItemConsoleLoggingLevel.Text = "Logging Le&vel:";
      this.LayoutControlItemConsoleLoggingLevel.TextSize = new System.Drawing.Size(69, 13);
      // 
      // layoutControlItem6
      // 
      this.layoutControlItem6.Control = this.CheckEditConsoleUseColors;
      // A single space is used as caption text so the item still reserves the tab's caption
      // column. The checkbox then lines up with the editors above it.
      this.layoutControlItem6.CustomizationFormText = " ";
      this.layoutControlItem6.Location = new System.Drawing.Point(0, 86);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new System.Drawing.Size(438, 29);
      this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 3, 3);
      this.layoutControlItem6.Text = " ";
      this.layoutControlItem6.TextSize = new System.Drawing.Size(69, 13);
      // 
      // emptySpaceItem4
      // 
      this.emptySpaceItem4.AllowHotTrack = false;
      this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
      this.emptySpaceItem4.Location = new System.Drawing.Point(0, 115);
      this.emptySpaceItem4.Name = "emptySpaceItem4";
      // This spacer spans y = 115 to 228, which fills the Console tab below its three rows.
      this.emptySpaceItem4.Size = new System.Drawing.Size(438, 113);
      this.emptySpaceItem4.Text = "emptySpaceItem4";
      this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
      // 
      // LayoutControlGroupTracefil
      // 
      this.LayoutControlGroupTracefil.CustomizationFormText = "Trace File";
      this.LayoutControlGroupTracefil.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemTraceFileLoggingLevel1,
            this.layoutControlItem8,
            this.layoutControlItem12,
            this.emptySpaceItem5,
            this.LayoutControlItem1TraceFileDir,
            this.LayoutControlItem1TraceFileName,
            this.layoutControlItem2});
      this.LayoutControlGroupTracefil.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlGroupTracefil.Name = "LayoutControlGroupTracefil";
      this.LayoutControlGroupTracefil.Size = new System.Drawing.Size(438, 228);
      this.LayoutControlGroupTracefil.Text = "Trace File";
      // 
      // LayoutControlItemTraceFileLoggingLevel1
      // 
      this.LayoutControlItemTraceFileLoggingLevel1.Control = this.ComboBoxEditTraceFileLevel;
      this.LayoutControlItemTraceFileLoggingLevel1.CustomizationFormText = "Logging Le&vel:";
      this.LayoutControlItemTraceFileLoggingLevel1.Location = new System.Drawing.Point(0, 56);
      this.LayoutControlItemTraceFileLoggingLevel1.Name = "LayoutControlItemTraceFileLoggingLevel1";
      this.LayoutControlItemTraceFileLoggingLevel1.Size = new System.Drawing.Size(438, 30);
      this.LayoutControlItemTraceFileLoggingLevel1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 3, 3);
      this.LayoutControlItemTraceFileLoggingLevel1.Text = "Logging Le&vel:";
      this.LayoutControlItemTraceFileLoggingLevel1.TextSize = new System.Drawing.Size(97, 13);
      // 
      // layoutControlItem8
      // 
      this.layoutControlItem8.Control = this.LabelControlTraceFile;
      this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
      this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem8.Name = "layoutControlItem8";
      this.layoutControlItem8.Size = new System.Drawing.Size(57, 56);
      this.layoutControlItem8.Text = "layoutControlItem8";
      this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem8.TextToControlDistance = 0;
      this.layoutControlItem8.TextVisible = false;
      // 
      // layoutControlItem12
      // 
      this.layoutControlItem12.Control = this.CheckEditTraceFile;
      this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
      this.layoutControlItem12.Location = new System.Drawing.Point(57, 0);
      this.layoutControlItem12.Name = "layoutControlItem12";
      this.layoutControlItem12.Size = new System.Drawing.Size(381, 56);
      this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem12.Text = "layoutControlItem12";
      this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem12.TextToControlDistance = 0;
      this.layoutControlItem12.TextVisible = false;
      this.layoutControlItem12.TrimClientAreaToControl = false;
      // 
      // emptySpaceItem5
      // 
      this.emptySpaceItem5.AllowHotTrack = false;
      this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
      this.emptySpaceItem5.Location = new System.Drawing.Point(0, 175);
      this.emptySpaceItem5.Name = "emptySpaceItem5";
      // The filler from y = 175 to 228 (height 53) takes up the leftover space so the trace rows
      // stay at the top.
      this.emptySpaceItem5.Size = new System.Drawing.Size(438, 53);
      this.emptySpaceItem5.Text = "emptySpaceItem5";
      this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
      // 
      // LayoutControlItem1TraceFileDir
      // 
      this.LayoutControlItem1TraceFileDir.Control = this.ButtonEditTraceFileDirectory;
      this.LayoutControlItem1TraceFileDir.CustomizationFormText = "Trace file &directory:";
      this.LayoutControlItem1TraceFileDir.Location = new System.Drawing.Point(0, 86);
      this.LayoutControlItem1TraceFileDir.Name = "LayoutControlItem1TraceFileDir";
      this.LayoutControlItem1TraceFileDir.Size = new System.Drawing.Size(438, 30);
      this.LayoutControlItem1TraceFileDir.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 3, 3);
      this.LayoutControlItem1TraceFileDir.Text = "Trace File &Directory:";
      this.LayoutControlItem1TraceFileDir.TextSize = new System.Drawing.Size(97, 13);
      // 
      // LayoutControlItem1TraceFileName
      // 
      this.LayoutControlItem1TraceFileName.Control = this.TextEditTraceFileName;
      this.LayoutControlItem1TraceFileName.CustomizationFormText = "Trace file &name:";
      this.LayoutControlItem1TraceFileName.Location = new System.Drawing.Point(0, 116);
      this.LayoutControlItem1TraceFileName.Name = "LayoutControlItem1TraceFileName";
      this.LayoutControlItem1TraceFileName.Size = new System.Drawing.Size(438, 30);
      this.LayoutControlItem1TraceFileName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 3, 3);
      this.LayoutControlItem1TraceFileName.Text = "Trace File &Name:";
      this.LayoutControlItem1TraceFileName.TextSize = new System.Drawing.Size(97, 13);
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.CheckEditOverwriteOnStart;
      // The blank caption keeps the overwrite checkbox indented to the 97-wide caption column of
      // the Trace File tab.
      this.layoutControlItem2.CustomizationFormText = " ";
      this.layoutControlItem2.Location = new System.Drawing.Point(0, 146);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(438, 29);
      this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 3, 3);
      this.layoutControlItem2.Text = " ";
      this.layoutControlItem2.TextSize = new System.Drawing.Size(97, 13);
      // 
      // LayoutControlGroupDatabaseLogging
      // 
      this.LayoutControlGroupDatabaseLogging.CustomizationFormText = "Database";
      this.LayoutControlGroupDatabaseLogging.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemDatabaseIcon,
            this.LayoutControlItemDatabaseCheckbox,
            this.LayoutControlItemDatabaseServer,
            this.LayoutControlItemDatabase,
            this.LayoutControlItemAuthentication,
            this.LayoutControlItemUsername,
            this.LayoutControlItemPassword,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.layoutControlItem13});
      this.LayoutControlGroupDatabaseLogging.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlGroupDatabaseLogging.Name = "LayoutControlGroupDatabaseLogging";
      this.LayoutControlGroupDatabaseLogging.Size = new System.Drawing.Size(438, 228);
      this.LayoutControlGroupDatabaseLogging.Text = "Database";
      // The Database tab is fully built and laid out here, but this visibility keeps it out of the
      // tab strip. Its server, database, authentication, test and create controls therefore cannot
      // be reached from this page. Changing this one value is enough to show the tab, because the
      // group is already listed in TabbedControlGroupLogging.TabPages.
      this.LayoutControlGroupDatabaseLogging.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      // 
      // LayoutControlItemDatabaseIcon
      // 
      this.LayoutControlItemDatabaseIcon.Control = this.LabelControlDBIcon;
      this.LayoutControlItemDatabaseIcon.CustomizationFormText = "LayoutControlItemDatabaseIcon";
      this.LayoutControlItemDatabaseIcon.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlItemDatabaseIcon.Name = "LayoutControlItemDatabaseIcon";
      // Unlike the 56-high icon rows on the other tabs, the database header is only 23 high, so
      // its rows start at y = 23 and 53.
      this.LayoutControlItemDatabaseIcon.Size = new System.Drawing.Size(55, 23);
      this.LayoutControlItemDatabaseIcon.Text = "LayoutControlItemDatabaseIcon";
      this.LayoutControlItemDatabaseIcon.TextSize = new System.Drawing.Size(0, 0);
      this.LayoutControlItemDatabaseIcon.TextToControlDistance = 0;
      this.LayoutControlItemDatabaseIcon.TextVisible = false;
      // 
      // LayoutControlItemDatabaseCheckbox
      // 
      this.LayoutControlItemDatabaseCheckbox.Control = this.CheckBoxEnableDatabaseLogging;
      this.LayoutControlItemDatabaseCheckbox.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.LayoutControlItemDatabaseCheckbox.CustomizationFormText = "layoutControlItem8";
      this.LayoutControlItemDatabaseCheckbox.Location = new System.Drawing.Point(55, 0);
      this.LayoutControlItemDatabaseCheckbox.Name = "LayoutControlItemDatabaseCheckbox";
      this.LayoutControlItemDatabaseCheckbox.Size = new System.Drawing.Size(383, 23);
      this.LayoutControlItemDatabaseCheckbox.Text = "LayoutControlItemDatabaseCheckbox";
      this.LayoutControlItemDatabaseCheckbox.TextSize = new System.Drawing.Size(0, 0);
      this.LayoutControlItemDatabaseCheckbox.TextToControlDistance = 0;
      this.LayoutControlItemDatabaseCheckbox.TextVisible = false;
      this.LayoutControlItemDatabaseCheckbox.TrimClientAreaToControl = false;
      // 
      // LayoutControlItemDatabaseServer
      // 
      this.LayoutControlItemDatabaseServer.Control = this.TextBoxServer;
      this.LayoutControlItemDatabaseServer.CustomizationFormText = "&Server:";
      this.LayoutControlItemDatabaseServer.Location = new System.Drawing.Point(0, 53);
      this.LayoutControlItemDatabaseServer.Name = "LayoutControlItemDatabaseServer";
      this.LayoutControlItemDatabaseServer.Size = new System.Drawing.Size(218, 30);
      this.LayoutControlItemDatabaseServer.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 2, 3, 3);
      this.LayoutControlItemDatabaseServer.Text = "&Server:";
      this.LayoutControlItemDatabaseServer.TextSize = new System.Drawing.Size(93, 13);
      // 
      // LayoutControlItemDatabase
      // 
      this.LayoutControlItemDatabase.Control = this.TextBoxDatabase;
      this.LayoutControlItemDatabase.CustomizationFormText = "&Database:";
      this.LayoutControlItemDatabase.Location = new System.Drawing.Point(218, 53);
      this.LayoutControlItemDatabase.Name = "LayoutControlItemDatabase";
      this.LayoutControlItemDatabase.Size = new System.Drawing.Size(220, 30);
      this.LayoutControlItemDatabase.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 10, 3, 3);
      this.LayoutControlItemDatabase.Text = "&Database:";
      this.LayoutControlItemDatabase.TextSize = new System.Drawing.Size(93, 13);
      // 
      // LayoutControlItemAuthentication
      // 
      this.LayoutControlItemAuthentication.Control = this.ComboBoxAuthentication;
      this.LayoutControlItemAuthentication.CustomizationFormText = "&Authentication:";
      this.LayoutControlItemAuthentication.Location = new System.Drawing.Point(0, 83);
      this.LayoutControlItemAuthentication.Name = "LayoutControlItemAuthentication";
      this.LayoutControlItemAuthentication.Size = new System.Drawing.Size(438, 30);
      this.LayoutControlItemAuthentication.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 3, 3);
      this.LayoutControlItemAuthentication.Text = "&Authentication:";
      this.LayoutControlItemAuthentication.TextSize = new System.Drawing.Size(93, 13);
      // 
      // LayoutControlItemUsername
      // 
      this.LayoutControlItemUsername.Control = this.TextBoxUsername;
      this.LayoutControlItemUsername.CustomizationFormText = "&Username:";
      this.LayoutControlItemUsername.Location = new System.Drawing.Point(0, 113);
      this.LayoutControlItemUsername.Name = "LayoutControlItemUsername";
      this.LayoutControlItemUsername.Size = new System.Drawing.Size(218, 30);
      this.LayoutControlItemUsername.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 2, 3, 3);
      this.LayoutControlItemUsername.Text = "&Username:";
      this.LayoutControlItemUsername.TextSize = new System.Drawing.Size(93, 13);
      // 
      // LayoutControlItemPassword
      // 
      this.LayoutControlItemPassword.Control = this.TextBoxPassword;
      this.LayoutControlItemPassword.CustomizationFormText = "&Password:";
      this.LayoutControlItemPassword.Location = new System.Drawing.Point(218, 113);
      this.LayoutControlItemPassword.Name = "LayoutControlItemPassword";
      this.LayoutControlItemPassword.Size = new System.Drawing.Size(220, 30);
      this.LayoutControlItemPassword.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 10, 3, 3);
      this.LayoutControlItemPassword.Text = "&Password:";
      this.LayoutControlItemPassword.TextSize = new System.Drawing.Size(93, 13);
      // 
      // layoutControlItem9
      // 
      this.layoutControlItem9.Control = this.TextBoxAdvancedSettings;
      this.layoutControlItem9.CustomizationFormText = "Ad&vanced settings:";
      this.layoutControlItem9.Location = new System.Drawing.Point(0, 143);
      this.layoutControlItem9.Name = "layoutControlItem9";
      this.layoutControlItem9.Size = new System.Drawing.Size(438, 30);
      this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 3, 3);
      this.layoutControlItem9.Text = "Ad&vanced settings:";
      this.layoutControlItem9.TextSize = new System.Drawing.Size(93, 13);
      // 
      // layoutControlItem10
      // 
      this.layoutControlItem10.Control = this.ButtonTest;
      this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
      this.layoutControlItem10.Location = new System.Drawing.Point(248, 173);
      this.layoutControlItem10.Name = "layoutControlItem10";
      this.layoutControlItem10.Size = new System.Drawing.Size(92, 32);
      this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 3, 3);
      this.layoutControlItem10.Text = "layoutControlItem10";
      this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
      // The test and create buttons sit at x = 248 and 340 on the row starting at y = 173. An
      // empty item 248 wide fills the left side, so both buttons stay right-aligned.
      this.layoutControlItem10.TextToControlDistance = 0;
      this.layoutControlItem10.TextVisible = false;
      // 
      // layoutControlItem11
      // 
      this.layoutControlItem11.Control = this.ButtonCreate;
      this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
      this.layoutControlItem11.Location = new System.Drawing.Point(340, 173);
      this.layoutControlItem11.Name = "layoutControlItem11";
      this.layoutControlItem11.Size = new System.Drawing.Size(98, 32);
      this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 10, 3, 3);
      this.layoutControlItem11.Text = "layoutControlItem11";
      this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem11.TextToControlDistance = 0;
      this.layoutControlItem11.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 205);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(438, 23);
      this.emptySpaceItem1.Text = "emptySpaceItem1";
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // emptySpaceItem3
      // 
      this.emptySpaceItem3.AllowHotTrack = false;
      this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
      this.emptySpaceItem3.Location = new System.Drawing.Point(0, 173);
      this.emptySpaceItem3.Name = "emptySpaceItem3";
      // This spacer's width of 248 is exactly the x position of the Test button. Moving the
      // buttons means resizing this item to match.
      this.emptySpaceItem3.Size = new System.Drawing.Size(248, 32);
      this.emptySpaceItem3.Text = "emptySpaceItem3";
      this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem13
      // 
      this.layoutControlItem13.Control = this.comboBoxEdit4;
      this.layoutControlItem13.CustomizationFormText = "Logging le&vel:";
      this.layoutControlItem13.Location = new System.Drawing.Point(0, 23);
      this.layoutControlItem13.Name = "layoutControlItem13";
      this.layoutControlItem13.Size = new System.Drawing.Size(438, 30);
      this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 3, 3);
      this.layoutControlItem13.Text = "Logging le&vel:";
      this.layoutControlItem13.TextSize = new System.Drawing.Size(93, 13);
      // 
      // LayoutControlItemPolicy
      // 
      this.LayoutControlItemPolicy.Control = this.LabelPolicy;
      this.LayoutControlItemPolicy.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
      this.LayoutControlItemPolicy.CustomizationFormText = "layoutControlItem2";
      // This starts at y = 282, directly under the tab group, so the policy label sits below all
      // tabs rather than inside one.
      this.LayoutControlItemPolicy.Location = new System.Drawing.Point(0, 282);
      this.LayoutControlItemPolicy.Name = "LayoutControlItemPolicy";
      this.LayoutControlItemPolicy.Size = new System.Drawing.Size(470, 28);
      this.LayoutControlItemPolicy.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
      this.LayoutControlItemPolicy.Text = "LayoutControlItemPolicy";
      this.LayoutControlItemPolicy.TextSize = new System.Drawing.Size(0, 0);
      this.LayoutControlItemPolicy.TextToControlDistance = 0;
      this.LayoutControlItemPolicy.TextVisible = false;
      // 
      // LoggingPage
      // 
      this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.Appearance.Options.UseFont = true;
      // The base of 96 DPI with DPI scaling means every size on this page is in 96-DPI pixels and
      // is scaled up on higher-DPI displays. For example, 480 wide becomes 720 at 144 DPI.
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.LayoutControlInternalLogging);
      this.Name = "LoggingPage";
      // Index 0 puts the layout control at the front of the z-order. Because it docks with Fill,
      // it covers the whole client area and stays above any control the base page adds to
      // Controls.
      this.Controls.SetChildIndex(this.LayoutControlInternalLogging, 0);
      ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlInternalLogging)).EndInit();
      // Passing false resumes layout without forcing an immediate pass. The EndInit calls on the
      // layout items that follow still change state, and the page-level ResumeLayout finishes the
      // arrangement.
      this.LayoutControlInternalLogging.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditOverwriteOnStart.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextEditTraceFileName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ButtonEditTraceFileDirectory.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit4.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditTraceFile.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditTraceFileLevel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditConsoleUseColors.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditConsoleLevel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditEventLogLevel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditConsole.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditInternalLoggingLevel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxAuthentication.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxAdvancedSettings.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxUsername.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxDatabase.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxPassword.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxServer.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEnableDatabaseLogging.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEnableWindowsEventLogging.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxTemplate.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEnableInternalLogging.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxSaveToFileMode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownSaveToFileThreshold.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxSaveToFileUnit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxCreateNewFileMode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCreateNewFileThreshold.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxLogFilePath.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TextBoxLogFileName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxCreateNewFileUnit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupInternalLogging)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TabbedControlGroupLogging)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupInternal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInternalLoggingIcon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInternalLogging)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSaveToFileMode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSaveFileAfterLabel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSaveToFileAfter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemSaveToFileUnit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCreateNewFileMode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCreateNewFileAfterLabel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCreateNewFileAfter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemCreateNewFileUnit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemLogFileDirectory)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogFileName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemInternalLoggingLevel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupWindowsEventLogging)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEventLogIcon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEventLog)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEventLogTemplate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemResetTemplate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemEventLogLoggingLevel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupConsole)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConsole)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemConsoleLoggingLevel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupTracefil)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTraceFileLoggingLevel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem1TraceFileDir)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem1TraceFileName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupDatabaseLogging)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDatabaseIcon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDatabaseCheckbox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDatabaseServer)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemDatabase)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAuthentication)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemUsername)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPassword)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemPolicy)).EndInit();
      // This closes the SuspendLayout on the page. Nothing may be added to the page after this
      // line without its own layout pass.
      this.ResumeLayout(false);

    }
  }
}
