/*
 * Binds the display settings of an SSH connection object to a two-tab property page built from
 * DevExpress layout controls. SetPageFromObject registers one bulk-edit override per setting and
 * copies the object's values into the editors. UpdateObjectFromPage writes them back, and
 * ValidatePage rejects any font family that TerminalFont does not support.
 * LoadLanguageAndResources replaces the designer texts, tooltips and combo items, and the combo
 * item order is what ties each SelectedIndex to a stored mode number. RefreshOverrideStates and
 * OnOverrideChanged share the override ids, and two CheckedChanged handlers enable or disable
 * dependent editors.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using gallelia.DradaVik.Shell;
using App.RemoteTunnels;
using UiHelpers;
using App.PortForwarding;
using App.Web.Pages;
using Backstage.Import;
using App.Vnc.Pages;
using App.ExternalApp.Pages;
using App.Dashboard;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using Rebex.TerminalEmulation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DisplayOptions
{
  /// <summary>
  /// Property page for a RoyalSSHConnection; the static CreatePage, GetPageTitle and GetPageIcon
  /// members let a caller list and build the page without an existing instance.
  /// </summary>
  internal class DisplayOptionsPage : PropertyPageBase
  {
    /// <summary>
    /// Disposed in Dispose when it is not null.
    /// </summary>
    private IContainer icontainer_1;
    private LayoutControl LayoutControlMain;
    private LayoutControlGroup LayoutControlGroupMain;
    private LayoutControlGroup LayoutControlGroupDashboard;
    private CheckEdit CheckEditAutoAdjustTerminalSize;
    private SpinEdit SpinEditFontSize;
    private FontEdit FontEditTerminal;
    private LayoutControlItem LayoutControlItemFont;
    private LayoutControlItem LayoutControlItemFontSize;
    private LayoutControlItem LayoutControlItemAutoAdjustTerminalSize;
    /// <summary>
    /// Its SelectedIndex is the stored BlinkingTextMode value, so the order of its items is part of
    /// the saved data.
    /// </summary>
    private ComboBoxEdit ComboBoxEditBlinkingText;
    private LayoutControlItem LayoutControlItemBlinkingTextMode;
    private CheckEdit CheckEditWindowTitle;
    private LayoutControlItem LayoutControlItemShowWindowTitle;
    private CheckEdit CheckEditInactivity;
    private CheckEdit CheckEditDataReceivedIndicator;
    private LayoutControlItem LayoutControlItemDataReceivedIndicator;
    private LayoutControlItem LayoutControlItemInactivity;
    /// <summary>
    /// Whole numbers from 1 to 3600, set in InitializeComponent. It starts disabled and is enabled
    /// only while CheckEditInactivity is checked.
    /// </summary>
    private SpinEdit SpinEditInactivityThreshold;
    private LayoutControlItem LayoutControlItemInactivityThreshold;
    private CheckEdit CheckEditIsBold;
    private LayoutControlItem LayoutControlItemIsBold;
    private EmptySpaceItem EmptySpaceItemInfo;
    /// <summary>
    /// Its SelectedIndex is the stored SGRMode value, so the order of its two items matters.
    /// </summary>
    private ComboBoxEdit ComboBoxEditSGRMode;
    private LayoutControlItem LayoutControlItemSelectGraphicRendition;
    private CheckEdit CheckEditDisableStyles;
    private LayoutControlItem LayoutControlItemDisableStyles;
    /// <summary>
    /// The selected tab decides which overrides RefreshOverrideStates enables.
    /// </summary>
    private TabbedControlGroup TabbedControlGroupDisplayOptions;
    private LayoutControlGroup LayoutControlGroupAdvanced;
    private LayoutControlGroup LayoutControlGroupText;

    public DisplayOptionsPage()
    {
      this.InitializeComponent();
    }

    public override void LoadLanguageAndResources()
    {
      // Runs the base step first, then replaces the English texts set in InitializeComponent with
      // texts passed through StringGuidExtensions.WithAppGuid.
      base.LoadLanguageAndResources();
      // The header uses the 48x48 image, while GetPageIcon returns the 16x16 one.
      this.EmptySpaceItemInfo.Image = (Image) PageImages.PageDisplayOptions_48x48;
      this.EmptySpaceItemInfo.Text = StringGuidExtensions.WithAppGuid("Configure the display options (such as font and text size) for this terminal connection and control how the terminal interacts with the UI when certain sequences are received.");
      this.LayoutControlGroupText.Text = StringGuidExtensions.WithAppGuid("&Text");
      this.LayoutControlGroupAdvanced.Text = StringGuidExtensions.WithAppGuid("&Advanced");
      this.LayoutControlItemFont.Text = StringGuidExtensions.WithAppGuid("&Font").AppendColon();
      // StripAccelerator removes the ampersand, so the tooltip title reads "Font" while the item
      // label keeps the Alt+F accelerator.
      this.FontEditTerminal.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Font").StripAccelerator(), StringGuidExtensions.WithAppGuid("Select which font should be used for the terminal."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
      this.LayoutControlItemFontSize.Text = StringGuidExtensions.WithAppGuid("Font &Size").AppendColon();
      this.SpinEditFontSize.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("Font &Size").StripAccelerator(), StringGuidExtensions.WithAppGuid("Select the font size used in the terminal."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
      this.CheckEditDisableStyles.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Disable Bold and Italic Styles").StripAccelerator(), StringGuidExtensions.WithAppGuid("If checked, bold and italic styles are rendered as regular style."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
      this.CheckEditIsBold.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("Font is B&old").StripAccelerator(), StringGuidExtensions.WithAppGuid("If checked, the terminal will print all characters bold."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
      this.LayoutControlItemBlinkingTextMode.Text = StringGuidExtensions.WithAppGuid("&Blinking Text").AppendColon();
      this.ComboBoxEditBlinkingText.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Blinking Text").StripAccelerator(), StringGuidExtensions.WithAppGuid("Specify how the terminal should display blinking text sequences."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
      // Clearing first keeps repeated calls from adding duplicate items. The order that follows
      // fixes the stored values: Light color is 0, Italic 1, Underline 2, Bold 3, Inversed color 4
      // and Light back color 5, which matches the 0..5 bounds in SetPageFromObject.
      this.ComboBoxEditBlinkingText.Properties.Items.Clear();
      this.ComboBoxEditBlinkingText.Properties.Items.Add(StringGuidExtensions.WithAppGuid("Light color"));
      this.ComboBoxEditBlinkingText.Properties.Items.Add(StringGuidExtensions.WithAppGuid("Italic"));
      this.ComboBoxEditBlinkingText.Properties.Items.Add(StringGuidExtensions.WithAppGuid("Underline"));
      this.ComboBoxEditBlinkingText.Properties.Items.Add(StringGuidExtensions.WithAppGuid("Bold"));
      this.ComboBoxEditBlinkingText.Properties.Items.Add(StringGuidExtensions.WithAppGuid("Inversed color"));
      this.ComboBoxEditBlinkingText.Properties.Items.Add(StringGuidExtensions.WithAppGuid("Light back color"));
      this.LayoutControlItemSelectGraphicRendition.Text = StringGuidExtensions.WithAppGuid("SG&R Mode").AppendColon();
      this.ComboBoxEditSGRMode.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("SG&R Mode").StripAccelerator(), StringGuidExtensions.WithAppGuid("SGR mode is how the terminal controls appearance of the 'Select Graphic Rendition' (\\e[1m) sequence."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
      // The same rule applies here: Light color is 0 and Bold is 1, which matches the 0..1 bounds
      // used when loading SGRMode.
      this.ComboBoxEditSGRMode.Properties.Items.Clear();
      this.ComboBoxEditSGRMode.Properties.Items.Add(StringGuidExtensions.WithAppGuid("Light color"));
      this.ComboBoxEditSGRMode.Properties.Items.Add(StringGuidExtensions.WithAppGuid("Bold"));
      this.CheckEditAutoAdjustTerminalSize.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Auto-Adjust Terminal Size").StripAccelerator(), StringGuidExtensions.WithAppGuid("Enables or disables automatic terminal size adjustment based on the font size."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
      this.CheckEditWindowTitle.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("Show &Window Title").StripAccelerator(), StringGuidExtensions.WithAppGuid("If checked, DradaVik will updated the tab caption (or window text for external mode) when a window title ANSI sequence was received."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
      this.CheckEditDataReceivedIndicator.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("Data Received &Indicator").StripAccelerator(), StringGuidExtensions.WithAppGuid("If checked, DradaVik shows a * character at the end of the tab caption when data was received and the tab is a background tab (not selected)."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
      this.CheckEditInactivity.SuperTip = ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("Indicator for Inactivit&y").StripAccelerator(), StringGuidExtensions.WithAppGuid("If checked, the tab caption of background tab is rendered <i>italic</i> when no data is received for a configured amount of seconds."), ResourceCatalog.StatusInformation_32x32, StringGuidExtensions.WithAppGuid(""), "");
      this.LayoutControlItemInactivityThreshold.Text = StringGuidExtensions.WithAppGuid("Inactivity &Threshold").AppendColon();
    }

    /// <summary>
    /// Runs in this order: the base step, then override registration, then the type check, then
    /// copying each connection property into its editor.
    /// </summary>
    public override void SetPageFromObject(object dataObject)
    {
      base.SetPageFromObject(dataObject);
      // Each id string here must match the case labels in OnOverrideChanged and the keys in
      // RefreshOverrideStates, or bulk-edit overrides for that setting will not reach its editor.
      this.AddOverride("Font", StringGuidExtensions.WithAppGuid("&Font").StripAccelerator(), "Font", false);
      this.AddOverride("FontSize", StringGuidExtensions.WithAppGuid("Font &Size").StripAccelerator(), "FontSize", false);
      this.AddOverride("FontDisableStyles", StringGuidExtensions.WithAppGuid("&Disable Bold and Italic Styles").StripAccelerator(), "FontDisableStyles", false);
      this.AddOverride("FontIsBold", StringGuidExtensions.WithAppGuid("Font is B&old").StripAccelerator(), "FontIsBold", false);
      this.AddOverride("BlinkingTextMode", StringGuidExtensions.WithAppGuid("&Blinking Text").StripAccelerator(), "BlinkingTextMode", false);
      this.AddOverride("SGRMode", StringGuidExtensions.WithAppGuid("SG&R Mode").StripAccelerator(), "SGRMode", false);
      this.AddOverride("AutoAdjustTerminalSize", StringGuidExtensions.WithAppGuid("&Auto-Adjust Terminal Size").StripAccelerator(), "AutoAdjustTerminalSize", false);
      this.AddOverride("ShowWindowTitle", StringGuidExtensions.WithAppGuid("Show &Window Title").StripAccelerator(), "ShowWindowTitle", false);
      this.AddOverride("DataReceivedIndicator", StringGuidExtensions.WithAppGuid("Data Received &Indicator").StripAccelerator(), "DataReceivedIndicator", false);
      this.AddOverride("InactivityIndicator", StringGuidExtensions.WithAppGuid("Indicator for Inactivit&y").StripAccelerator(), "InactivityIndicator", false);
      this.AddOverride("InactivityIndicatorThreshold", StringGuidExtensions.WithAppGuid("Inactivity &Threshold").StripAccelerator(), "InactivityIndicatorThreshold", false);
      // Any object other than RoyalSSHConnection throws, and the message carries the runtime type
      // name. The overrides above are already registered by the time this check runs.
      if (!(dataObject is RoyalSSHConnection))
        throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(new object[1]
        {
          dataObject.GetType().Name
        }));
      RoyalSSHConnection royalSshConnection = (RoyalSSHConnection) dataObject;
      this.FontEditTerminal.EditValue = royalSshConnection.Font;
      // FontSize is an int, and the spin editor takes a decimal.
      this.SpinEditFontSize.Value = (Decimal) royalSshConnection.FontSize;
      this.CheckEditDisableStyles.Checked = royalSshConnection.FontDisableStyles;
      this.CheckEditIsBold.Checked = royalSshConnection.FontIsBold;
      // The bounds 0 and 5 match the six blinking-text items, so the stored mode picks an existing
      // index.
      this.ComboBoxEditBlinkingText.SelectedIndex = RangeHelper.Clamp(royalSshConnection.BlinkingTextMode, 0, 5, 0);
      // The bounds 0 and 1 match the two SGR items.
      this.ComboBoxEditSGRMode.SelectedIndex = RangeHelper.Clamp(royalSshConnection.SGRMode, 0, 1, 0);
      this.CheckEditAutoAdjustTerminalSize.Checked = royalSshConnection.AutoAdjustTerminalSize;
      this.CheckEditWindowTitle.Checked = royalSshConnection.ShowWindowTitle;
      this.CheckEditDataReceivedIndicator.Checked = royalSshConnection.DataReceivedIndicator;
      this.CheckEditInactivity.Checked = royalSshConnection.InactivityIndicator;
      // The threshold editor accepts 1 to 3600. Whether it is enabled follows CheckEditInactivity
      // through its CheckedChanged handler.
      this.SpinEditInactivityThreshold.Value = (Decimal) royalSshConnection.InactivityIndicatorThreshold;
    }

    /// <summary>
    /// Mirrors SetPageFromObject and writes every editor value back into the same connection object
    /// after the same type check.
    /// </summary>
    public override void UpdateObjectFromPage(ref object dataObject)
    {
      base.UpdateObjectFromPage(ref dataObject);
      if (!(dataObject is RoyalSSHConnection))
        throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(new object[1]
        {
          dataObject.GetType().Name
        }));
      RoyalSSHConnection royalSshConnection = (RoyalSSHConnection) dataObject;
      // The font is stored as the family name text taken from the font editor.
      royalSshConnection.Font = this.FontEditTerminal.EditValue.ToString();
      // The cast from decimal to int drops any fraction. The editor's "d" mask and IsFloatValue
      // set to false keep it to whole numbers, so a value of 12 is stored as 12.
      royalSshConnection.FontSize = (int) this.SpinEditFontSize.Value;
      royalSshConnection.FontDisableStyles = this.CheckEditDisableStyles.Checked;
      royalSshConnection.FontIsBold = this.CheckEditIsBold.Checked;
      // Stores the index directly, so reordering the items in LoadLanguageAndResources would
      // change the meaning of saved values.
      royalSshConnection.BlinkingTextMode = this.ComboBoxEditBlinkingText.SelectedIndex;
      royalSshConnection.SGRMode = this.ComboBoxEditSGRMode.SelectedIndex;
      royalSshConnection.AutoAdjustTerminalSize = this.CheckEditAutoAdjustTerminalSize.Checked;
      royalSshConnection.ShowWindowTitle = this.CheckEditWindowTitle.Checked;
      royalSshConnection.DataReceivedIndicator = this.CheckEditDataReceivedIndicator.Checked;
      royalSshConnection.InactivityIndicator = this.CheckEditInactivity.Checked;
      // Stored as whole seconds between 1 and 3600.
      royalSshConnection.InactivityIndicatorThreshold = (int) this.SpinEditInactivityThreshold.Value;
    }

    /// <summary>
    /// Returns true for a family that TerminalFont.IsSupportedFamily accepts. Otherwise it sets
    /// ErrorMessage and returns false, so an unsupported font that the change handler only warned
    /// about is caught here.
    /// </summary>
    public override bool ValidatePage()
    {
      if (TerminalFont.IsSupportedFamily(this.FontEditTerminal.EditValue.ToString()))
        return true;
      this.ErrorMessage = StringGuidExtensions.WithAppGuid("The selected font is not supported. Please choose a 'fixed-width' font.");
      return false;
    }

    public static DisplayOptionsPage CreatePage()
    {
      return new DisplayOptionsPage();
    }

    public static string GetPageTitle()
    {
      return StringGuidExtensions.WithAppGuid("Display Options");
    }

    public static Image GetPageIcon()
    {
      return (Image) PageImages.PageDisplayOptions_16x16;
    }

    /// <summary>
    /// Turns every override off, then turns back on only the ids whose editors are on the selected
    /// tab. The Text tab gets five ids and the Advanced tab gets six.
    /// </summary>
    protected override void RefreshOverrideStates()
    {
      base.RefreshOverrideStates();
      this.SetOverrideEnabled(false);
      if (this.TabbedControlGroupDisplayOptions.SelectedTabPage == this.LayoutControlGroupText)
      {
        this.SetOverrideEnabled(true, "Font");
        this.SetOverrideEnabled(true, "FontSize");
        this.SetOverrideEnabled(true, "FontDisableStyles");
        this.SetOverrideEnabled(true, "FontIsBold");
        this.SetOverrideEnabled(true, "BlinkingTextMode");
      }
      else
      {
        // If neither known tab is selected, all overrides stay disabled.
        if (this.TabbedControlGroupDisplayOptions.SelectedTabPage != this.LayoutControlGroupAdvanced)
          return;
        this.SetOverrideEnabled(true, "SGRMode");
        this.SetOverrideEnabled(true, "AutoAdjustTerminalSize");
        this.SetOverrideEnabled(true, "ShowWindowTitle");
        this.SetOverrideEnabled(true, "DataReceivedIndicator");
        this.SetOverrideEnabled(true, "InactivityIndicator");
        this.SetOverrideEnabled(true, "InactivityIndicatorThreshold");
      }
    }

    /// <summary>
    /// Each editor is enabled only while its bulk-edit override is checked. The ids must match
    /// those registered in SetPageFromObject, and an unknown id changes nothing.
    /// </summary>
    protected override void OnOverrideChanged(BulkEditEventArgs e)
    {
      base.OnOverrideChanged(e);
            string index = e.Override.Id;
            switch (index)
      {
        case "SGRMode":
          ((Control) this.ComboBoxEditSGRMode).Enabled = e.Override.Checked;
          break;
        case "FontDisableStyles":
          ((Control) this.CheckEditDisableStyles).Enabled = e.Override.Checked;
          break;
        case "Font":
          ((Control) this.FontEditTerminal).Enabled = e.Override.Checked;
          break;
        case "FontIsBold":
          ((Control) this.CheckEditIsBold).Enabled = e.Override.Checked;
          break;
        case "ShowWindowTitle":
          ((Control) this.CheckEditWindowTitle).Enabled = e.Override.Checked;
          break;
        case "InactivityIndicatorThreshold":
          ((Control) this.SpinEditInactivityThreshold).Enabled = e.Override.Checked;
          break;
        case "InactivityIndicator":
          ((Control) this.CheckEditInactivity).Enabled = e.Override.Checked;
          break;
        case "BlinkingTextMode":
          ((Control) this.ComboBoxEditBlinkingText).Enabled = e.Override.Checked;
          break;
        case "FontSize":
          ((Control) this.SpinEditFontSize).Enabled = e.Override.Checked;
          break;
        case "AutoAdjustTerminalSize":
          ((Control) this.CheckEditAutoAdjustTerminalSize).Enabled = e.Override.Checked;
          break;
        case "DataReceivedIndicator":
          ((Control) this.CheckEditDataReceivedIndicator).Enabled = e.Override.Checked;
          break;
      }
    }

    /// <summary>
    /// Only warns. The unsupported font stays selected, and ValidatePage rejects it later.
    /// </summary>
    private void FontEditTerminal_SelectedValueChanged(object sender, EventArgs e)
    {
      if (TerminalFont.IsSupportedFamily(this.FontEditTerminal.EditValue.ToString()))
        return;
      MessageBoxHelper.ShowMessageWithIcon(StringGuidExtensions.WithAppGuid("The selected font is not supported. Please choose a 'fixed-width' font."), StringGuidExtensions.WithAppGuid("&Font").StripAccelerator(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    private void CheckEditDisableStyles_CheckedChanged(object sender, EventArgs e)
    {
      // In Imported edit mode the handler leaves CheckEditIsBold alone, so only OnOverrideChanged
      // controls whether it is enabled.
      if (this.EditMode == PageEditMode.Imported)
        return;
      ((Control) this.CheckEditIsBold).Enabled = !this.CheckEditDisableStyles.Checked;
    }

    /// <summary>
    /// Keeps the threshold editor enabled only while the inactivity indicator is checked, except in
    /// Imported edit mode, where it changes nothing.
    /// </summary>
    private void CheckEditInactivity_CheckedChanged(object sender, EventArgs e)
    {
      if (this.EditMode == PageEditMode.Imported)
        return;
      ((Control) this.SpinEditInactivityThreshold).Enabled = this.CheckEditInactivity.Checked;
    }

    /// <summary>
    /// Disposes the component container only when called with disposing set to true, then always
    /// calls the base method.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.icontainer_1 != null)
        this.icontainer_1.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and editors between paired BeginInit/EndInit and
    /// SuspendLayout/ResumeLayout calls, so layout runs once at the end. It wires the
    /// CheckedChanged and SelectedValueChanged handlers, starts the threshold editor disabled and
    /// selects the Text tab. Its texts, tooltips and combo items are later replaced by
    /// LoadLanguageAndResources.
    /// </summary>
    private void InitializeComponent()
    {
      SuperToolTip superToolTip1 = new SuperToolTip();
      ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
      ToolTipItem toolTipItem1 = new ToolTipItem();
      SuperToolTip superToolTip2 = new SuperToolTip();
      ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
      ToolTipItem toolTipItem2 = new ToolTipItem();
      SuperToolTip superToolTip3 = new SuperToolTip();
      ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
      ToolTipItem toolTipItem3 = new ToolTipItem();
      SuperToolTip superToolTip4 = new SuperToolTip();
      ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
      ToolTipItem toolTipItem4 = new ToolTipItem();
      SuperToolTip superToolTip5 = new SuperToolTip();
      ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
      ToolTipItem toolTipItem5 = new ToolTipItem();
      SuperToolTip superToolTip6 = new SuperToolTip();
      ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
      ToolTipItem toolTipItem6 = new ToolTipItem();
      SuperToolTip superToolTip7 = new SuperToolTip();
      ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
      ToolTipItem toolTipItem7 = new ToolTipItem();
      SuperToolTip superToolTip8 = new SuperToolTip();
      SuperToolTip superToolTip9 = new SuperToolTip();
      ToolTipTitleItem toolTipTitleItem9 = new ToolTipTitleItem();
      ToolTipItem toolTipItem9 = new ToolTipItem();
      SuperToolTip superToolTip10 = new SuperToolTip();
      ToolTipTitleItem toolTipTitleItem10 = new ToolTipTitleItem();
      ToolTipItem toolTipItem10 = new ToolTipItem();
      ToolTipTitleItem toolTipTitleItem11 = new ToolTipTitleItem();
      ToolTipItem toolTipItem11 = new ToolTipItem();
      this.LayoutControlMain = new LayoutControl();
      this.CheckEditDisableStyles = new CheckEdit();
      this.ComboBoxEditSGRMode = new ComboBoxEdit();
      this.CheckEditIsBold = new CheckEdit();
      this.SpinEditInactivityThreshold = new SpinEdit();
      this.CheckEditInactivity = new CheckEdit();
      this.CheckEditDataReceivedIndicator = new CheckEdit();
      this.CheckEditWindowTitle = new CheckEdit();
      this.ComboBoxEditBlinkingText = new ComboBoxEdit();
      this.SpinEditFontSize = new SpinEdit();
      this.FontEditTerminal = new FontEdit();
      this.CheckEditAutoAdjustTerminalSize = new CheckEdit();
      this.LayoutControlGroupMain = new LayoutControlGroup();
      this.LayoutControlGroupDashboard = new LayoutControlGroup();
      this.EmptySpaceItemInfo = new EmptySpaceItem();
      this.TabbedControlGroupDisplayOptions = new TabbedControlGroup();
      this.LayoutControlGroupText = new LayoutControlGroup();
      this.LayoutControlItemFont = new LayoutControlItem();
      this.LayoutControlItemFontSize = new LayoutControlItem();
      this.LayoutControlItemDisableStyles = new LayoutControlItem();
      this.LayoutControlItemIsBold = new LayoutControlItem();
      this.LayoutControlItemBlinkingTextMode = new LayoutControlItem();
      this.LayoutControlGroupAdvanced = new LayoutControlGroup();
      this.LayoutControlItemSelectGraphicRendition = new LayoutControlItem();
      this.LayoutControlItemAutoAdjustTerminalSize = new LayoutControlItem();
      this.LayoutControlItemShowWindowTitle = new LayoutControlItem();
      this.LayoutControlItemDataReceivedIndicator = new LayoutControlItem();
      this.LayoutControlItemInactivity = new LayoutControlItem();
      this.LayoutControlItemInactivityThreshold = new LayoutControlItem();
      this.PopupMenuBulkEdit.BeginInit();
      this.LayoutControlMain.BeginInit();
      this.LayoutControlMain.SuspendLayout();
      this.CheckEditDisableStyles.Properties.BeginInit();
      this.ComboBoxEditSGRMode.Properties.BeginInit();
      this.CheckEditIsBold.Properties.BeginInit();
      this.SpinEditInactivityThreshold.Properties.BeginInit();
      this.CheckEditInactivity.Properties.BeginInit();
      this.CheckEditDataReceivedIndicator.Properties.BeginInit();
      this.CheckEditWindowTitle.Properties.BeginInit();
      this.ComboBoxEditBlinkingText.Properties.BeginInit();
      this.SpinEditFontSize.Properties.BeginInit();
      this.FontEditTerminal.Properties.BeginInit();
      this.CheckEditAutoAdjustTerminalSize.Properties.BeginInit();
      this.LayoutControlGroupMain.BeginInit();
      this.LayoutControlGroupDashboard.BeginInit();
      this.EmptySpaceItemInfo.BeginInit();
      this.TabbedControlGroupDisplayOptions.BeginInit();
      this.LayoutControlGroupText.BeginInit();
      this.LayoutControlItemFont.BeginInit();
      this.LayoutControlItemFontSize.BeginInit();
      this.LayoutControlItemDisableStyles.BeginInit();
      this.LayoutControlItemIsBold.BeginInit();
      this.LayoutControlItemBlinkingTextMode.BeginInit();
      this.LayoutControlGroupAdvanced.BeginInit();
      this.LayoutControlItemSelectGraphicRendition.BeginInit();
      this.LayoutControlItemAutoAdjustTerminalSize.BeginInit();
      this.LayoutControlItemShowWindowTitle.BeginInit();
      this.LayoutControlItemDataReceivedIndicator.BeginInit();
      this.LayoutControlItemInactivity.BeginInit();
      this.LayoutControlItemInactivityThreshold.BeginInit();
      this.SuspendLayout();
      this.LayoutControlMain.AllowCustomizationMenu = false;
      this.LayoutControlMain.Controls.Add((Control) this.CheckEditDisableStyles);
      this.LayoutControlMain.Controls.Add((Control) this.ComboBoxEditSGRMode);
      this.LayoutControlMain.Controls.Add((Control) this.CheckEditIsBold);
      this.LayoutControlMain.Controls.Add((Control) this.SpinEditInactivityThreshold);
      this.LayoutControlMain.Controls.Add((Control) this.CheckEditInactivity);
      this.LayoutControlMain.Controls.Add((Control) this.CheckEditDataReceivedIndicator);
      this.LayoutControlMain.Controls.Add((Control) this.CheckEditWindowTitle);
      this.LayoutControlMain.Controls.Add((Control) this.ComboBoxEditBlinkingText);
      this.LayoutControlMain.Controls.Add((Control) this.SpinEditFontSize);
      this.LayoutControlMain.Controls.Add((Control) this.FontEditTerminal);
      this.LayoutControlMain.Controls.Add((Control) this.CheckEditAutoAdjustTerminalSize);
      this.LayoutControlMain.Dock = DockStyle.Fill;
      this.LayoutControlMain.Location = new Point(10, 10);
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
      this.LayoutControlMain.OptionsItemText.TextAlignMode = TextAlignMode.AlignInGroups;
      this.LayoutControlMain.Root = this.LayoutControlGroupMain;
      this.LayoutControlMain.Size = new Size(480, 320);
      this.LayoutControlMain.TabIndex = 0;
      this.LayoutControlMain.Text = "layoutControl1";
      this.CheckEditDisableStyles.AutoSizeInLayoutControl = true;
      this.CheckEditDisableStyles.Location = new Point(85, 168);
      this.CheckEditDisableStyles.Name = "CheckEditDisableStyles";
      this.CheckEditDisableStyles.Properties.Caption = "&Disable Bold and Italic Styles";
      this.CheckEditDisableStyles.Size = new Size(158, 19);
      this.CheckEditDisableStyles.StyleController = (IStyleController) this.LayoutControlMain;
      toolTipTitleItem1.Text = "Disable Bold and Italic Styles";
      toolTipItem1.Appearance.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem1.Appearance.Options.UseImage = true;
      toolTipItem1.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem1.LeftIndent = 6;
      toolTipItem1.Text = "If checked, bold and italic styles are rendered as regular style.";
      superToolTip1.Items.Add((BaseToolTipItem) toolTipTitleItem1);
      superToolTip1.Items.Add((BaseToolTipItem) toolTipItem1);
      this.CheckEditDisableStyles.SuperTip = superToolTip1;
      this.CheckEditDisableStyles.TabIndex = 2;
      this.CheckEditDisableStyles.CheckedChanged += new EventHandler(this.CheckEditDisableStyles_CheckedChanged);
      this.ComboBoxEditSGRMode.EditValue = "Light color";
      this.ComboBoxEditSGRMode.Location = new Point(120, 104);
      this.ComboBoxEditSGRMode.MaximumSize = new Size(200, 0);
      this.ComboBoxEditSGRMode.MinimumSize = new Size(200, 0);
      this.ComboBoxEditSGRMode.Name = "ComboBoxEditSGRMode";
      this.ComboBoxEditSGRMode.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.ComboBoxEditSGRMode.Properties.Items.AddRange(new object[2]
      {
        "Light color",
        "Bold"
      });
      this.ComboBoxEditSGRMode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      this.ComboBoxEditSGRMode.Size = new Size(200, 20);
      this.ComboBoxEditSGRMode.StyleController = (IStyleController) this.LayoutControlMain;
      toolTipTitleItem3.Text = "SGR Mode";
      toolTipItem3.Appearance.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem3.Appearance.Options.UseImage = true;
      toolTipItem3.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem3.LeftIndent = 6;
      toolTipItem3.Text = "SGR mode is how the terminal controls appearance of the \"Select Graphic Rendition\" (\\e[1m) sequence.";
      superToolTip2.Items.Add((BaseToolTipItem) toolTipTitleItem3);
      superToolTip2.Items.Add((BaseToolTipItem) toolTipItem3);
      this.ComboBoxEditSGRMode.SuperTip = superToolTip2;
      this.ComboBoxEditSGRMode.TabIndex = 0;
      this.CheckEditIsBold.AutoSizeInLayoutControl = true;
      this.CheckEditIsBold.Location = new Point(85, 199);
      this.CheckEditIsBold.Name = "CheckEditIsBold";
      this.CheckEditIsBold.Properties.Caption = "Font is B&old";
      this.CheckEditIsBold.Size = new Size(77, 19);
      this.CheckEditIsBold.StyleController = (IStyleController) this.LayoutControlMain;
      toolTipTitleItem5.Text = "Bold";
      toolTipItem5.Appearance.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem5.Appearance.Options.UseImage = true;
      toolTipItem5.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem5.LeftIndent = 6;
      toolTipItem5.Text = "If checked, the terminal will print all characters bold.";
      superToolTip3.Items.Add((BaseToolTipItem) toolTipTitleItem5);
      superToolTip3.Items.Add((BaseToolTipItem) toolTipItem5);
      this.CheckEditIsBold.SuperTip = superToolTip3;
      this.CheckEditIsBold.TabIndex = 3;
      this.SpinEditInactivityThreshold.EditValue = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      ((Control) this.SpinEditInactivityThreshold).Enabled = false;
      this.SpinEditInactivityThreshold.Location = new Point(120, 260);
      this.SpinEditInactivityThreshold.MaximumSize = new Size(60, 0);
      this.SpinEditInactivityThreshold.Name = "SpinEditInactivityThreshold";
      this.SpinEditInactivityThreshold.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton()
      });
      this.SpinEditInactivityThreshold.Properties.Mask.EditMask = "d";
      this.SpinEditInactivityThreshold.Properties.MaxValue = new Decimal(new int[4]
      {
        3600,
        0,
        0,
        0
      });
      this.SpinEditInactivityThreshold.Properties.MinValue = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.SpinEditInactivityThreshold.Size = new Size(60, 20);
      this.SpinEditInactivityThreshold.StyleController = (IStyleController) this.LayoutControlMain;
      this.SpinEditInactivityThreshold.TabIndex = 5;
      this.CheckEditInactivity.AutoSizeInLayoutControl = true;
      this.CheckEditInactivity.Location = new Point(120, 229);
      this.CheckEditInactivity.Name = "CheckEditInactivity";
      this.CheckEditInactivity.Properties.Caption = "Indicator for Inactivity";
      this.CheckEditInactivity.Size = new Size(342, 19);
      this.CheckEditInactivity.StyleController = (IStyleController) this.LayoutControlMain;
      superToolTip4.AllowHtmlText = DefaultBoolean.True;
      toolTipTitleItem7.Text = "Indicator for Inactivity";
      toolTipItem7.Appearance.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem7.Appearance.Options.UseImage = true;
      toolTipItem7.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem7.LeftIndent = 6;
      toolTipItem7.Text = "If checked, the tab caption of background tab is rendered <i>italic</i> when no data is received for 5 seconds.";
      superToolTip4.Items.Add((BaseToolTipItem) toolTipTitleItem7);
      superToolTip4.Items.Add((BaseToolTipItem) toolTipItem7);
      this.CheckEditInactivity.SuperTip = superToolTip4;
      this.CheckEditInactivity.TabIndex = 4;
      this.CheckEditInactivity.CheckedChanged += new EventHandler(this.CheckEditInactivity_CheckedChanged);
      this.CheckEditDataReceivedIndicator.AutoSizeInLayoutControl = true;
      this.CheckEditDataReceivedIndicator.Location = new Point(120, 198);
      this.CheckEditDataReceivedIndicator.Name = "CheckEditDataReceivedIndicator";
      this.CheckEditDataReceivedIndicator.Properties.Caption = "Data Received &Indicator";
      this.CheckEditDataReceivedIndicator.Size = new Size(342, 19);
      this.CheckEditDataReceivedIndicator.StyleController = (IStyleController) this.LayoutControlMain;
      toolTipTitleItem9.Text = "Data received indicator";
      toolTipItem9.Appearance.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem9.Appearance.Options.UseImage = true;
      toolTipItem9.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem9.LeftIndent = 6;
      toolTipItem9.Text = "If checked, DradaVik shows a * character at the end of the tab caption when data was received and the tab is a background tab (not selected).";
      superToolTip5.Items.Add((BaseToolTipItem) toolTipTitleItem9);
      superToolTip5.Items.Add((BaseToolTipItem) toolTipItem9);
      this.CheckEditDataReceivedIndicator.SuperTip = superToolTip5;
      this.CheckEditDataReceivedIndicator.TabIndex = 3;
      this.CheckEditWindowTitle.AutoSizeInLayoutControl = true;
      this.CheckEditWindowTitle.Location = new Point(120, 167);
      this.CheckEditWindowTitle.Name = "CheckEditWindowTitle";
      this.CheckEditWindowTitle.Properties.Caption = "Show &Window Title";
      this.CheckEditWindowTitle.Size = new Size(342, 19);
      this.CheckEditWindowTitle.StyleController = (IStyleController) this.LayoutControlMain;
      toolTipTitleItem11.Text = "Allow window title to be changed";
      toolTipItem11.Appearance.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem11.Appearance.Options.UseImage = true;
      toolTipItem11.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem11.LeftIndent = 6;
      toolTipItem11.Text = "If checked, DradaVik will updated the tab caption (or window text for external mode) when a window title ANSI sequence was received.";
      superToolTip6.Items.Add((BaseToolTipItem) toolTipTitleItem11);
      superToolTip6.Items.Add((BaseToolTipItem) toolTipItem11);
      this.CheckEditWindowTitle.SuperTip = superToolTip6;
      this.CheckEditWindowTitle.TabIndex = 2;
      this.ComboBoxEditBlinkingText.EditValue = "Light color";
      this.ComboBoxEditBlinkingText.Location = new Point(85, 230);
      this.ComboBoxEditBlinkingText.MaximumSize = new Size(200, 0);
      this.ComboBoxEditBlinkingText.MinimumSize = new Size(200, 0);
      this.ComboBoxEditBlinkingText.Name = "ComboBoxEditBlinkingText";
      this.ComboBoxEditBlinkingText.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.ComboBoxEditBlinkingText.Properties.Items.AddRange(new object[6]
      {
        "Light color",
        "Italic",
        "Underline",
        "Bold",
        "Inversed color",
        "Light back color"
      });
      this.ComboBoxEditBlinkingText.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
      this.ComboBoxEditBlinkingText.Size = new Size(200, 20);
      this.ComboBoxEditBlinkingText.StyleController = (IStyleController) this.LayoutControlMain;
      toolTipTitleItem4.Text = "Blinking Text";
      toolTipItem4.Appearance.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem4.Appearance.Options.UseImage = true;
      toolTipItem4.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem4.LeftIndent = 6;
      toolTipItem4.Text = "Specify how the terminal should display blinking text sequences.";
      superToolTip7.Items.Add((BaseToolTipItem) toolTipTitleItem4);
      superToolTip7.Items.Add((BaseToolTipItem) toolTipItem4);
      this.ComboBoxEditBlinkingText.SuperTip = superToolTip7;
      this.ComboBoxEditBlinkingText.TabIndex = 4;
      this.SpinEditFontSize.EditValue = new Decimal(new int[4]);
      this.SpinEditFontSize.Location = new Point(85, 136);
      this.SpinEditFontSize.MaximumSize = new Size(60, 0);
      this.SpinEditFontSize.Name = "SpinEditFontSize";
      this.SpinEditFontSize.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton()
      });
      this.SpinEditFontSize.Properties.IsFloatValue = false;
      this.SpinEditFontSize.Properties.Mask.EditMask = "d";
      this.SpinEditFontSize.Size = new Size(60, 20);
      this.SpinEditFontSize.StyleController = (IStyleController) this.LayoutControlMain;
      toolTipTitleItem6.Text = "Font size";
      toolTipItem6.Appearance.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem6.Appearance.Options.UseImage = true;
      toolTipItem6.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem6.LeftIndent = 6;
      toolTipItem6.Text = "Select the font size used in the terminal.";
      superToolTip8.Items.Add((BaseToolTipItem) toolTipTitleItem6);
      superToolTip8.Items.Add((BaseToolTipItem) toolTipItem6);
      this.SpinEditFontSize.SuperTip = superToolTip8;
      this.SpinEditFontSize.TabIndex = 1;
      this.FontEditTerminal.Location = new Point(85, 104);
      this.FontEditTerminal.Name = "FontEditTerminal";
      this.FontEditTerminal.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.FontEditTerminal.Size = new Size(377, 20);
      this.FontEditTerminal.StyleController = (IStyleController) this.LayoutControlMain;
      toolTipTitleItem10.Text = "Font";
      toolTipItem10.Appearance.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem10.Appearance.Options.UseImage = true;
      toolTipItem10.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem10.LeftIndent = 6;
      toolTipItem10.Text = "Select which font should be used for the terminal.";
      superToolTip9.Items.Add((BaseToolTipItem) toolTipTitleItem10);
      superToolTip9.Items.Add((BaseToolTipItem) toolTipItem10);
      this.FontEditTerminal.SuperTip = superToolTip9;
      this.FontEditTerminal.TabIndex = 0;
      ((ComboBoxEdit) this.FontEditTerminal).SelectedValueChanged += new EventHandler(this.FontEditTerminal_SelectedValueChanged);
      this.CheckEditAutoAdjustTerminalSize.AutoSizeInLayoutControl = true;
      this.CheckEditAutoAdjustTerminalSize.Location = new Point(120, 136);
      this.CheckEditAutoAdjustTerminalSize.Name = "CheckEditAutoAdjustTerminalSize";
      this.CheckEditAutoAdjustTerminalSize.Properties.Caption = "&Auto-Adjust Terminal Size";
      this.CheckEditAutoAdjustTerminalSize.Size = new Size(342, 19);
      this.CheckEditAutoAdjustTerminalSize.StyleController = (IStyleController) this.LayoutControlMain;
      toolTipTitleItem2.Text = "Auto-Adjust Terminal Size";
      toolTipItem2.Appearance.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem2.Appearance.Options.UseImage = true;
      toolTipItem2.Image = (Image) ResourceCatalog.StatusInformation_16x16;
      toolTipItem2.LeftIndent = 6;
      toolTipItem2.Text = "Enables or disables automatic terminal size adjustment based on the font size.";
      superToolTip10.Items.Add((BaseToolTipItem) toolTipTitleItem2);
      superToolTip10.Items.Add((BaseToolTipItem) toolTipItem2);
      this.CheckEditAutoAdjustTerminalSize.SuperTip = superToolTip10;
      this.CheckEditAutoAdjustTerminalSize.TabIndex = 1;
      this.LayoutControlGroupMain.AppearanceItemCaption.Options.UseTextOptions = true;
      this.LayoutControlGroupMain.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
      this.LayoutControlGroupMain.CustomizationFormText = "Root";
      this.LayoutControlGroupMain.EnableIndentsWithoutBorders = DefaultBoolean.True;
      this.LayoutControlGroupMain.GroupBordersVisible = false;
      this.LayoutControlGroupMain.Items.AddRange(new BaseLayoutItem[1]
      {
        (BaseLayoutItem) this.LayoutControlGroupDashboard
      });
      this.LayoutControlGroupMain.Location = new Point(0, 0);
      this.LayoutControlGroupMain.Name = "LayoutControlGroupMain";
      this.LayoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.LayoutControlGroupMain.Size = new Size(480, 320);
      this.LayoutControlGroupMain.Text = "LayoutControlGroupMain";
      this.LayoutControlGroupMain.TextVisible = false;
      this.LayoutControlGroupDashboard.CustomizationFormText = "layoutControlGroup2";
      this.LayoutControlGroupDashboard.GroupBordersVisible = false;
      this.LayoutControlGroupDashboard.Items.AddRange(new BaseLayoutItem[2]
      {
        (BaseLayoutItem) this.EmptySpaceItemInfo,
        (BaseLayoutItem) this.TabbedControlGroupDisplayOptions
      });
      this.LayoutControlGroupDashboard.Location = new Point(0, 0);
      this.LayoutControlGroupDashboard.Name = "LayoutControlGroupDashboard";
      this.LayoutControlGroupDashboard.Size = new Size(480, 320);
      this.LayoutControlGroupDashboard.Text = "Web Page Preview";
      this.EmptySpaceItemInfo.AllowHotTrack = false;
      this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
      this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
      this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
      this.EmptySpaceItemInfo.CustomizationFormText = "Configure the display options (such as font and text size) for this terminal connection and control how the terminal interacts with the UI when certain sequences are received.";
      this.EmptySpaceItemInfo.ImageToTextDistance = 10;
      this.EmptySpaceItemInfo.Location = new Point(0, 0);
      this.EmptySpaceItemInfo.MaxSize = new Size(0, 64);
      this.EmptySpaceItemInfo.MinSize = new Size(168, 64);
      this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
      this.EmptySpaceItemInfo.Size = new Size(480, 64);
      this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
      this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
      this.EmptySpaceItemInfo.Text = "Configure the display options (such as font and text size) for this terminal connection and control how the terminal interacts with the UI when certain sequences are received.";
      this.EmptySpaceItemInfo.TextSize = new Size(0, 0);
      this.EmptySpaceItemInfo.TextVisible = true;
      this.TabbedControlGroupDisplayOptions.CustomizationFormText = "TabbedControlGroupDisplayOptions";
      this.TabbedControlGroupDisplayOptions.Location = new Point(0, 64);
      this.TabbedControlGroupDisplayOptions.Name = "TabbedControlGroupDisplayOptions";
      this.TabbedControlGroupDisplayOptions.SelectedTabPage = (LayoutGroup) this.LayoutControlGroupText;
      this.TabbedControlGroupDisplayOptions.SelectedTabPageIndex = 0;
      this.TabbedControlGroupDisplayOptions.Size = new Size(480, 256);
      this.TabbedControlGroupDisplayOptions.TabPages.AddRange(new BaseLayoutItem[2]
      {
        (BaseLayoutItem) this.LayoutControlGroupText,
        (BaseLayoutItem) this.LayoutControlGroupAdvanced
      });
      this.TabbedControlGroupDisplayOptions.Text = "TabbedControlGroupDisplayOptions";
      this.LayoutControlGroupText.CustomizationFormText = "&Text";
      this.LayoutControlGroupText.Items.AddRange(new BaseLayoutItem[5]
      {
        (BaseLayoutItem) this.LayoutControlItemFont,
        (BaseLayoutItem) this.LayoutControlItemFontSize,
        (BaseLayoutItem) this.LayoutControlItemDisableStyles,
        (BaseLayoutItem) this.LayoutControlItemIsBold,
        (BaseLayoutItem) this.LayoutControlItemBlinkingTextMode
      });
      this.LayoutControlGroupText.Location = new Point(0, 0);
      this.LayoutControlGroupText.Name = "LayoutControlGroupText";
      this.LayoutControlGroupText.Size = new Size(456, 210);
      this.LayoutControlGroupText.Text = "&Text";
      this.LayoutControlItemFont.Control = (Control) this.FontEditTerminal;
      this.LayoutControlItemFont.CustomizationFormText = "&Font:";
      this.LayoutControlItemFont.Location = new Point(0, 0);
      this.LayoutControlItemFont.Name = "LayoutControlItemFont";
      this.LayoutControlItemFont.Size = new Size(456, 32);
      this.LayoutControlItemFont.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemFont.Text = "&Font:";
      this.LayoutControlItemFont.TextSize = new Size(64, 13);
      this.LayoutControlItemFontSize.Control = (Control) this.SpinEditFontSize;
      this.LayoutControlItemFontSize.CustomizationFormText = "Font &Size:";
      this.LayoutControlItemFontSize.Location = new Point(0, 32);
      this.LayoutControlItemFontSize.Name = "LayoutControlItemFontSize";
      this.LayoutControlItemFontSize.Size = new Size(456, 32);
      this.LayoutControlItemFontSize.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemFontSize.Text = "Font &Size:";
      this.LayoutControlItemFontSize.TextSize = new Size(64, 13);
      this.LayoutControlItemDisableStyles.Control = (Control) this.CheckEditDisableStyles;
      this.LayoutControlItemDisableStyles.CustomizationFormText = " ";
      this.LayoutControlItemDisableStyles.Location = new Point(0, 64);
      this.LayoutControlItemDisableStyles.Name = "LayoutControlItemDisableStyles";
      this.LayoutControlItemDisableStyles.Size = new Size(456, 31);
      this.LayoutControlItemDisableStyles.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemDisableStyles.Text = " ";
      this.LayoutControlItemDisableStyles.TextSize = new Size(64, 13);
      this.LayoutControlItemIsBold.Control = (Control) this.CheckEditIsBold;
      this.LayoutControlItemIsBold.CustomizationFormText = " ";
      this.LayoutControlItemIsBold.Location = new Point(0, 95);
      this.LayoutControlItemIsBold.Name = "LayoutControlItemIsBold";
      this.LayoutControlItemIsBold.Size = new Size(456, 31);
      this.LayoutControlItemIsBold.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemIsBold.Text = " ";
      this.LayoutControlItemIsBold.TextSize = new Size(64, 13);
      this.LayoutControlItemBlinkingTextMode.Control = (Control) this.ComboBoxEditBlinkingText;
      this.LayoutControlItemBlinkingTextMode.CustomizationFormText = "&Blinking Text:";
      this.LayoutControlItemBlinkingTextMode.Location = new Point(0, 126);
      this.LayoutControlItemBlinkingTextMode.Name = "LayoutControlItemBlinkingTextMode";
      this.LayoutControlItemBlinkingTextMode.Size = new Size(456, 84);
      this.LayoutControlItemBlinkingTextMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemBlinkingTextMode.Text = "&Blinking Text:";
      this.LayoutControlItemBlinkingTextMode.TextSize = new Size(64, 13);
      this.LayoutControlGroupAdvanced.CustomizationFormText = "&Advanced";
      this.LayoutControlGroupAdvanced.Items.AddRange(new BaseLayoutItem[6]
      {
        (BaseLayoutItem) this.LayoutControlItemSelectGraphicRendition,
        (BaseLayoutItem) this.LayoutControlItemAutoAdjustTerminalSize,
        (BaseLayoutItem) this.LayoutControlItemShowWindowTitle,
        (BaseLayoutItem) this.LayoutControlItemDataReceivedIndicator,
        (BaseLayoutItem) this.LayoutControlItemInactivity,
        (BaseLayoutItem) this.LayoutControlItemInactivityThreshold
      });
      this.LayoutControlGroupAdvanced.Location = new Point(0, 0);
      this.LayoutControlGroupAdvanced.Name = "LayoutControlGroupAdvanced";
      this.LayoutControlGroupAdvanced.Size = new Size(456, 210);
      this.LayoutControlGroupAdvanced.Text = "&Advanced";
      this.LayoutControlItemSelectGraphicRendition.Control = (Control) this.ComboBoxEditSGRMode;
      this.LayoutControlItemSelectGraphicRendition.CustomizationFormText = "SG&R mode:";
      this.LayoutControlItemSelectGraphicRendition.Location = new Point(0, 0);
      this.LayoutControlItemSelectGraphicRendition.Name = "LayoutControlItemSelectGraphicRendition";
      this.LayoutControlItemSelectGraphicRendition.Size = new Size(456, 32);
      this.LayoutControlItemSelectGraphicRendition.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemSelectGraphicRendition.Text = "SG&R Mode:";
      this.LayoutControlItemSelectGraphicRendition.TextSize = new Size(99, 13);
      this.LayoutControlItemAutoAdjustTerminalSize.Control = (Control) this.CheckEditAutoAdjustTerminalSize;
      this.LayoutControlItemAutoAdjustTerminalSize.CustomizationFormText = " ";
      this.LayoutControlItemAutoAdjustTerminalSize.Location = new Point(0, 32);
      this.LayoutControlItemAutoAdjustTerminalSize.Name = "LayoutControlItemAutoAdjustTerminalSize";
      this.LayoutControlItemAutoAdjustTerminalSize.Size = new Size(456, 31);
      this.LayoutControlItemAutoAdjustTerminalSize.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemAutoAdjustTerminalSize.Text = " ";
      this.LayoutControlItemAutoAdjustTerminalSize.TextSize = new Size(99, 13);
      this.LayoutControlItemShowWindowTitle.Control = (Control) this.CheckEditWindowTitle;
      this.LayoutControlItemShowWindowTitle.CustomizationFormText = " ";
      this.LayoutControlItemShowWindowTitle.Location = new Point(0, 63);
      this.LayoutControlItemShowWindowTitle.Name = "LayoutControlItemShowWindowTitle";
      this.LayoutControlItemShowWindowTitle.Size = new Size(456, 31);
      this.LayoutControlItemShowWindowTitle.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemShowWindowTitle.Text = " ";
      this.LayoutControlItemShowWindowTitle.TextSize = new Size(99, 13);
      this.LayoutControlItemDataReceivedIndicator.Control = (Control) this.CheckEditDataReceivedIndicator;
      this.LayoutControlItemDataReceivedIndicator.CustomizationFormText = " ";
      this.LayoutControlItemDataReceivedIndicator.Location = new Point(0, 94);
      this.LayoutControlItemDataReceivedIndicator.Name = "LayoutControlItemDataReceivedIndicator";
      this.LayoutControlItemDataReceivedIndicator.Size = new Size(456, 31);
      this.LayoutControlItemDataReceivedIndicator.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemDataReceivedIndicator.Text = " ";
      this.LayoutControlItemDataReceivedIndicator.TextSize = new Size(99, 13);
      this.LayoutControlItemInactivity.Control = (Control) this.CheckEditInactivity;
      this.LayoutControlItemInactivity.CustomizationFormText = " ";
      this.LayoutControlItemInactivity.Location = new Point(0, 125);
      this.LayoutControlItemInactivity.Name = "LayoutControlItemInactivity";
      this.LayoutControlItemInactivity.Size = new Size(456, 31);
      this.LayoutControlItemInactivity.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemInactivity.Text = " ";
      this.LayoutControlItemInactivity.TextSize = new Size(99, 13);
      this.LayoutControlItemInactivityThreshold.Control = (Control) this.SpinEditInactivityThreshold;
      this.LayoutControlItemInactivityThreshold.ControlAlignment = ContentAlignment.MiddleLeft;
      this.LayoutControlItemInactivityThreshold.CustomizationFormText = "sec.";
      this.LayoutControlItemInactivityThreshold.FillControlToClientArea = false;
      this.LayoutControlItemInactivityThreshold.ImageAlignment = ContentAlignment.MiddleRight;
      this.LayoutControlItemInactivityThreshold.Location = new Point(0, 156);
      this.LayoutControlItemInactivityThreshold.Name = "LayoutControlItemInactivityThreshold";
      this.LayoutControlItemInactivityThreshold.Size = new Size(456, 54);
      this.LayoutControlItemInactivityThreshold.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemInactivityThreshold.Text = "Inactivity Threshold:";
      this.LayoutControlItemInactivityThreshold.TextSize = new Size(99, 13);
      this.Appearance.Font = new Font("Segoe UI", 9f);
      this.Appearance.Options.UseFont = true;
      this.AutoScaleDimensions = new SizeF(96f, 96f);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.Controls.Add((Control) this.LayoutControlMain);
      this.Name = "DisplayOptionsPage";
      this.Controls.SetChildIndex((Control) this.LayoutControlMain, 0);
      this.PopupMenuBulkEdit.EndInit();
      this.LayoutControlMain.EndInit();
      this.LayoutControlMain.ResumeLayout(false);
      this.CheckEditDisableStyles.Properties.EndInit();
      this.ComboBoxEditSGRMode.Properties.EndInit();
      this.CheckEditIsBold.Properties.EndInit();
      this.SpinEditInactivityThreshold.Properties.EndInit();
      this.CheckEditInactivity.Properties.EndInit();
      this.CheckEditDataReceivedIndicator.Properties.EndInit();
      this.CheckEditWindowTitle.Properties.EndInit();
      this.ComboBoxEditBlinkingText.Properties.EndInit();
      this.SpinEditFontSize.Properties.EndInit();
      this.FontEditTerminal.Properties.EndInit();
      this.CheckEditAutoAdjustTerminalSize.Properties.EndInit();
      this.LayoutControlGroupMain.EndInit();
      this.LayoutControlGroupDashboard.EndInit();
      this.EmptySpaceItemInfo.EndInit();
      this.TabbedControlGroupDisplayOptions.EndInit();
      this.LayoutControlGroupText.EndInit();
      this.LayoutControlItemFont.EndInit();
      this.LayoutControlItemFontSize.EndInit();
      this.LayoutControlItemDisableStyles.EndInit();
      this.LayoutControlItemIsBold.EndInit();
      this.LayoutControlItemBlinkingTextMode.EndInit();
      this.LayoutControlGroupAdvanced.EndInit();
      this.LayoutControlItemSelectGraphicRendition.EndInit();
      this.LayoutControlItemAutoAdjustTerminalSize.EndInit();
      this.LayoutControlItemShowWindowTitle.EndInit();
      this.LayoutControlItemDataReceivedIndicator.EndInit();
      this.LayoutControlItemInactivity.EndInit();
      this.LayoutControlItemInactivityThreshold.EndInit();
      this.ResumeLayout(false);
    }
  }
}
