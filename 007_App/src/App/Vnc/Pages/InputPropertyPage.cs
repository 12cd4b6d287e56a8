/*
 * Edits the keyboard and input settings of an SSH connection object on a property page with two
 * tabs, Keyboard and Other, laid out by InitializeComponent. SetPageFromObject registers one
 * bulk-edit override per setting and copies the connection's values into the editors.
 * UpdateObjectFromPage writes the editors back into the same fields. Combo boxes are saved by
 * their selected index, so the item order set in InitializeComponent is the stored encoding.
 * Override ids link AddOverride, RefreshOverrideStates and OnOverrideChanged: the visible tab
 * decides which overrides are enabled, and an override's checked state decides whether its editor
 * is enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using App.ExternalApp.Pages;
using App.RemoteTunnels;
using App.Web.Pages;
using Backstage.Import;
using gallelia.DradaVik.Shell;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;

namespace App.Vnc.Pages
{
  internal partial class InputPropertyPage : PropertyPageBase
  {
    /// <summary>
    /// The page is built empty of connection data. SetPageFromObject must run before
    /// UpdateObjectFromPage, or the connection receives the editors' initial values instead of its
    /// own.
    /// </summary>
    public
      InputPropertyPage()
    {
      // Builds the controls with their initial values, such as 50 ms for the character delay and
      // 500 ms for the line delay. SetPageFromObject overwrites these values later.
      InitializeComponent();
    }

    #region Overrides of PropertyPageBase

    /// <summary>
    /// Replaces the captions and tooltips set in InitializeComponent with text passed through
    /// WithAppGuid, so the displayed strings come from here at runtime. Each setting's label string
    /// is used three times: as the layout caption with AppendColon, as the tooltip title with
    /// StripAccelerator, and in SetPageFromObject as the AddOverride display name. Editing one copy
    /// without the others makes them disagree.
    /// </summary>
    public override void LoadLanguageAndResources()
    {
      // The base class runs its own resource loading first, and the assignments below take effect
      // after it.
      base.LoadLanguageAndResources();

      // The 48x48 page image heads the info strip. GetPageIcon returns the 16x16 variant of the
      // same image.
      EmptySpaceItemInfo.Image = PageImages.PageInput_48x48;
      EmptySpaceItemInfo.Text =
        StringGuidExtensions.WithAppGuid("Use the input options to define which keyboard sequences are sent to the server for certain key strokes.");

      // The tab captions carry accelerators, so Alt+K and Alt+O can switch tabs.
      LayoutControlGroupKeyboard.Text = StringGuidExtensions.WithAppGuid("&Keyboard");
      LayoutControlGroupOther.Text = StringGuidExtensions.WithAppGuid("&Other");

      LayoutControlItemTerminalName.Text =
        StringGuidExtensions.WithAppGuid("&Terminal Name").AppendColon();
      TextEditTerminalName.SuperTip =
        ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Terminal Name").StripAccelerator(),
          StringGuidExtensions.WithAppGuid("Set a terminal name such as xterm."),
          ResourceCatalog.StatusInformation_32x32,
          StringGuidExtensions.WithAppGuid(""), "");

      LayoutControlItemFunctionKeys.Text =
        StringGuidExtensions.WithAppGuid("&Function Keys").AppendColon();
      ComboBoxEditFunctionKeys.SuperTip =
        ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Function Keys").StripAccelerator(),
          StringGuidExtensions.WithAppGuid("Specify how to encode function keys such as F1-F20, Ins, Del, Home, End, Page Up and Page Down."),
          ResourceCatalog.StatusInformation_32x32,
          StringGuidExtensions.WithAppGuid(""), "");

      LayoutControlItemHomeAndEndKeys.Text =
        StringGuidExtensions.WithAppGuid("&Home and End Key").AppendColon();
      ComboBoxEditHomeAndEndKeys.SuperTip =
        ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Home and End Key").StripAccelerator(),
          StringGuidExtensions.WithAppGuid("Specify the behavior of the Home and End keys."),
          ResourceCatalog.StatusInformation_32x32,
          StringGuidExtensions.WithAppGuid("In Standard mode, the behavior is determined by the selected Function Keys mode."), "");

      LayoutControlItemBackspaceKey.Text =
        StringGuidExtensions.WithAppGuid("&Backspace Sequence").AppendColon();
      ComboBoxEditBackspaceKey.SuperTip =
        ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Backspace Sequence").StripAccelerator(),
          StringGuidExtensions.WithAppGuid("Specify the backspace key sequence for outgoing data. Select backspace (0x08 also known as ^H or \b) or delete (0x7F also known as DEL or ^?)."),
          ResourceCatalog.StatusInformation_32x32,
          StringGuidExtensions.WithAppGuid(""), "");

      LayoutControlItemCursorKeyMode.Text =
        StringGuidExtensions.WithAppGuid("&Cursor Key Mode").AppendColon();
      ComboBoxEditCursorKeyMode.SuperTip =
        ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Cursor Key Mode").StripAccelerator(),
          StringGuidExtensions.WithAppGuid("Specify the initial cursor key mode."),
          ResourceCatalog.StatusInformation_32x32,
          StringGuidExtensions.WithAppGuid(""), "");

      LayoutControlItemNewLineSequence.Text =
        StringGuidExtensions.WithAppGuid("&New Line Sequence").AppendColon();
      ComboBoxEditNewLineSequence.SuperTip =
        ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&New Line Sequence").StripAccelerator(),
          StringGuidExtensions.WithAppGuid("Specify the new line sequence for outgoing data."),
          ResourceCatalog.StatusInformation_32x32,
          StringGuidExtensions.WithAppGuid(""), "");

      // Check boxes show their label in the control's own Text. Their layout items hide or blank
      // the caption in the designer, so no AppendColon is used here.
      CheckEditIgnoreRemoteCursorKeyMode.Text =
        StringGuidExtensions.WithAppGuid("&Ignore Remote Cursor Key Mode");
      CheckEditIgnoreRemoteCursorKeyMode.SuperTip =
        ToolTipFactory.CreateToolTip(
          StringGuidExtensions.WithAppGuid("&Ignore Remote Cursor Key Mode").StripAccelerator(),
          StringGuidExtensions.WithAppGuid("If checked, DradaVik will ignore cursor key mode change requests from the server."),
          ResourceCatalog.StatusInformation_32x32,
          StringGuidExtensions.WithAppGuid(""), "");

      CheckEditInitialStateOfKeyboardScrolling.Text =
        StringGuidExtensions.WithAppGuid("&Keyboard Scrolling");
      CheckEditInitialStateOfKeyboardScrolling.SuperTip =
        ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Keyboard Scrolling").StripAccelerator(),
          StringGuidExtensions.WithAppGuid(@"If checked, keyboard scrolling (CTRL - PAGE UP/DOWN and SHIFT - PAGE UP/DOWN) is enabled."),
          ResourceCatalog.StatusInformation_32x32,
          StringGuidExtensions.WithAppGuid("You can quickly toggle keyboard scrolling on and off using the ribbon's action tab while connected."), "");

      LayoutControlItemMousePasteEnabled.Text =
        StringGuidExtensions.WithAppGuid("Mouse &Paste Enabled").AppendColon();
      ComboBoxEditMousePaste.SuperTip =
        ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("Mouse &Paste Enabled").StripAccelerator(),
          StringGuidExtensions.WithAppGuid("Specify the initial mouse paste mode."),
          ResourceCatalog.StatusInformation_32x32,
          StringGuidExtensions.WithAppGuid(""), "");

      LayoutControlItemSelectionMode.Text =
        StringGuidExtensions.WithAppGuid("Selection &Mode").AppendColon();
      ComboBoxEditSelectionMode.SuperTip =
        ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("Selection &Mode").StripAccelerator(),
          StringGuidExtensions.WithAppGuid("Specify the initial selection mode."),
          ResourceCatalog.StatusInformation_32x32,
          StringGuidExtensions.WithAppGuid(""), "");

      LayoutControlItemHistoryMaxLength.Text =
        StringGuidExtensions.WithAppGuid("&Scrollback Lines").AppendColon();
      SpinEditHistoryMaxLength.SuperTip =
        ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Scrollback Lines").StripAccelerator(),
          StringGuidExtensions.WithAppGuid("Specify the number of lines kept in the scrollback buffer."),
          ResourceCatalog.StatusInformation_32x32,
          StringGuidExtensions.WithAppGuid("The max value is 9999."), "");

      CheckEditCharSubstitution.Text =
        StringGuidExtensions.WithAppGuid("Character S&ubstitution");
      CheckEditCharSubstitution.SuperTip =
        ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("Character S&ubstitution").StripAccelerator(),
          StringGuidExtensions.WithAppGuid("If checked, characters like smart quotes, ticks and long dashes are replaced with regular quotes, ticks and dashes."),
          ResourceCatalog.StatusInformation_32x32,
          StringGuidExtensions.WithAppGuid(""), "");

      CheckEditKeySeqDirectMode.Text =
        StringGuidExtensions.WithAppGuid("&Direct Send to Server for Key Sequences");
      CheckEditKeySeqDirectMode.SuperTip =
        ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Direct Send to Server for Key Sequences").StripAccelerator(),
          StringGuidExtensions.WithAppGuid("If checked, key sequence tasks are sent to the server directly instead of simulating keyboard input."),
          ResourceCatalog.StatusInformation_32x32,
          StringGuidExtensions.WithAppGuid("Special characters (such as CURSOR KEYS) in key sequences are not supported."), "");

      // The character-delay check box and its spin edit share one row. The check box turns the
      // delay on or off, and the spin edit holds the delay in milliseconds.
      CheckEditInitialPasteCharDelay.Text =
        StringGuidExtensions.WithAppGuid("Ch&aracter Paste Delay").AppendColon();
      CheckEditInitialPasteCharDelay.SuperTip =
        ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("Ch&aracter Paste Delay").StripAccelerator(),
            StringGuidExtensions.WithAppGuid("If checked, character paste delay will be enabled."), 
            ResourceCatalog.StatusInformation_32x32,
            StringGuidExtensions.WithAppGuid(@"You can quickly enable or disable character paste delay using the ribbon's action tab while connected."), "");

      // The spin edit reuses the check box's title so both tooltips on the row read alike, and
      // only the body text differs.
      SpinEditPasteCharDelay.SuperTip =
          ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("Ch&aracter Paste Delay").StripAccelerator(),
              StringGuidExtensions.WithAppGuid(@"The time span in ms between each character when pasted from the clipboard."),
              ResourceCatalog.StatusInformation_32x32,
              StringGuidExtensions.WithAppGuid(""), "");

      CheckEditInitialPasteLineDelay.Text =
        StringGuidExtensions.WithAppGuid("&Line Paste Delay");
      CheckEditInitialPasteLineDelay.SuperTip =
        ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Line Paste Delay").StripAccelerator(),
            StringGuidExtensions.WithAppGuid("If checked, line paste delay will be enabled."),
            ResourceCatalog.StatusInformation_32x32, 
            StringGuidExtensions.WithAppGuid(@"You can quickly enable or disable line paste delay using the ribbon's action tab while connected."), "");

      SpinEditPasteLineDelay.SuperTip =
          ToolTipFactory.CreateToolTip(StringGuidExtensions.WithAppGuid("&Line Paste Delay").StripAccelerator(),
              StringGuidExtensions.WithAppGuid(@"The time span in ms between each line when pasted from the clipboard."),
              ResourceCatalog.StatusInformation_32x32,
              StringGuidExtensions.WithAppGuid(""), "");
    }

    /// <summary>
    /// Takes the object being edited and fills every editor from it. Overrides are registered
    /// before the type check, so they already exist when a wrong object type causes the throw.
    /// </summary>
    public override void SetPageFromObject(object dataObject)
    {
      // Runs the base handling before the overrides are added and the fields are read.
      base.SetPageFromObject(dataObject);
      // The first argument of each call is the field id. The same string must appear as a case in
      // OnOverrideChanged and in RefreshOverrideStates. A mismatch leaves that field's
      // editor out of the bulk-edit enable handling.
      AddOverride("TerminalName", StringGuidExtensions.WithAppGuid("&Terminal Name").StripAccelerator(), "TerminalName", false);
      AddOverride("FunctionKeyMode", StringGuidExtensions.WithAppGuid("&Function Keys").StripAccelerator(), "FunctionKeyMode", false);
      AddOverride("HomeAndEndKeys", StringGuidExtensions.WithAppGuid("&Home and End Key").StripAccelerator(), "HomeAndEndKeys", false);
      AddOverride("BackspaceSequence", StringGuidExtensions.WithAppGuid("&Backspace Sequence").StripAccelerator(), "BackspaceSequence", false);
      AddOverride("CursorKeyMode", StringGuidExtensions.WithAppGuid("&Cursor Key Mode").StripAccelerator(), "CursorKeyMode", false);
      AddOverride("IgnoreRemoteCursorKeyMode", StringGuidExtensions.WithAppGuid("&Ignore Remote Cursor Key Mode").StripAccelerator(), "IgnoreRemoteCursorKeyMode", false);
      AddOverride("NewLineSequence", StringGuidExtensions.WithAppGuid("&New Line Sequence").StripAccelerator(), "NewLineSequence", false);
      AddOverride("InitialStateOfKeyboardScrolling", StringGuidExtensions.WithAppGuid("&Keyboard Scrolling").StripAccelerator(), "InitialStateOfKeyboardScrolling", false);
      AddOverride("MousePasteEnabled", StringGuidExtensions.WithAppGuid("Mouse &Paste Enabled").StripAccelerator(), "MousePasteEnabled", false);
      AddOverride("SelectionMode", StringGuidExtensions.WithAppGuid("Selection &Mode").StripAccelerator(), "SelectionMode", false);
      AddOverride("HistoryMaxLength", StringGuidExtensions.WithAppGuid("&Scrollback Lines").StripAccelerator(), "HistoryMaxLength", false);
      AddOverride("InitialStateOfCharSubstitution", StringGuidExtensions.WithAppGuid("Character S&ubstitution").StripAccelerator(), "InitialStateOfCharSubstitution", false);
      AddOverride("InitialSendKeySequenceToServer", StringGuidExtensions.WithAppGuid("&Direct Send to Server for Key Sequences").StripAccelerator(), "InitialSendKeySequenceToServer", false);

      // The two paste delays each register two overrides, one for the on/off flag and one for the
      // millisecond value, so bulk edit can change each part alone.
      AddOverride("InitialPasteCharDelay", StringGuidExtensions.WithAppGuid("Ch&aracter Paste Delay").StripAccelerator(), "InitialPasteCharDelay", false);
      // This display name is the spin edit's tooltip title and not the check box caption. That
      // keeps it distinct from the InitialPasteCharDelay entry above in the override list.
      AddOverride("PasteCharDelay", StringGuidExtensions.WithAppGuid("Character Paste Delay in ms"), "PasteCharDelay", false);
      AddOverride("InitialPasteLineDelay", StringGuidExtensions.WithAppGuid("&Line Paste Delay").StripAccelerator(), "InitialPasteLineDelay", false);
      AddOverride("PasteLineDelay", "Line Paste Delay in ms", "PasteLineDelay", false);

      // Only the SSH connection type is accepted. The as-cast yields null for any other type, and
      // that null leads to the exception below.
      var connection = dataObject as RoyalDocumentLibrary.RoyalSSHConnection;

      // The message names the type that was received, for example "Invalid object type \"Foo\""
      // when a Foo is passed.
      if (connection == null)
        throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));

      TextEditTerminalName.Text = connection.TerminalName;
      // The bounds 0 to 13 match the fourteen function-key items in the combo, from Common at 0 to
      // XtermR6 at 13. Adding or removing an item requires changing the upper bound here.
      ComboBoxEditFunctionKeys.SelectedIndex = RangeHelper.Clamp(connection.FunctionKeyMode, 0, 13, 0);
      // Index 0 is Standard and 1 is Rxvt, so the bounds are 0 to 1.
      ComboBoxEditHomeAndEndKeys.SelectedIndex = RangeHelper.Clamp(connection.HomeAndEndKeys, 0, 1, 0);
      // Index 0 selects 0x08 and index 1 selects 0x7F. The stored integer is this index, not the
      // byte value.
      ComboBoxEditBackspaceKey.SelectedIndex = RangeHelper.Clamp(connection.BackspaceSequence, 0, 1, 0);
      // Index 0 is <CR> and 1 is <CR><LF>.
      ComboBoxEditNewLineSequence.SelectedIndex = RangeHelper.Clamp(connection.NewLineSequence, 0, 1, 0);
      // Index 0 is Normal and 1 is Application.
      ComboBoxEditCursorKeyMode.SelectedIndex = RangeHelper.Clamp(connection.CursorKeyMode, 0, 1, 0);
      CheckEditIgnoreRemoteCursorKeyMode.Checked = connection.IgnoreRemoteCursorKeyMode;
      CheckEditInitialStateOfKeyboardScrolling.Checked = connection.InitialStateOfKeyboardScrolling;
      // The combo lists Enabled before Disabled, so true maps to index 0 and false maps to index
      // 1. This is the reverse of a plain bool-to-index cast.
      ComboBoxEditMousePaste.SelectedIndex = connection.MousePasteEnabled ? 0 : 1;
      // Index 0 is Standard Mode and 1 is Block Mode.
      ComboBoxEditSelectionMode.SelectedIndex = RangeHelper.Clamp(connection.SelectionMode, 0, 1, 0);
      // The upper bound 99999 equals the spin edit's MaxValue from InitializeComponent. The fourth
      // argument differs from the lower bound, unlike the other Clamp calls.
      SpinEditHistoryMaxLength.Value = RangeHelper.Clamp(connection.HistoryMaxLength, 0, 99999, 10);
      CheckEditCharSubstitution.Checked = connection.InitialStateOfCharSubstitution;
      CheckEditKeySeqDirectMode.Checked = connection.InitialSendKeySequenceToServer;

      CheckEditInitialPasteCharDelay.Checked = connection.InitialPasteCharDelay;
      // The delay values go into the spin edits without a Clamp call. Range handling for them is
      // left to the SpinEdit control.
      SpinEditPasteCharDelay.Value = connection.PasteCharDelay;

      CheckEditInitialPasteLineDelay.Checked = connection.InitialPasteLineDelay;
      SpinEditPasteLineDelay.Value = connection.PasteLineDelay;
    }

    /// <summary>
    /// Writes each editor back into the same connection field that SetPageFromObject read. The two
    /// methods must list the same fields with the same mappings, or values drift on each save.
    /// </summary>
    public override void UpdateObjectFromPage(ref object dataObject)
    {
      // The base update runs first. The type check below therefore happens after it has already
      // touched dataObject.
      base.UpdateObjectFromPage(ref dataObject);

      // The same type check as in SetPageFromObject is applied to the object being saved.
      var connection = dataObject as RoyalDocumentLibrary.RoyalSSHConnection;

      if (connection == null)
        throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalSSHConnection\" object.".FormatWith(dataObject.GetType().Name));

      connection.TerminalName = TextEditTerminalName.Text;
      // Each selected index is stored unchanged. Reordering items in the combo changes what
      // already saved numbers mean.
      connection.FunctionKeyMode = ComboBoxEditFunctionKeys.SelectedIndex;
      connection.HomeAndEndKeys = ComboBoxEditHomeAndEndKeys.SelectedIndex;
      connection.BackspaceSequence = ComboBoxEditBackspaceKey.SelectedIndex;
      connection.NewLineSequence = ComboBoxEditNewLineSequence.SelectedIndex;
      connection.CursorKeyMode = ComboBoxEditCursorKeyMode.SelectedIndex;
      connection.IgnoreRemoteCursorKeyMode = CheckEditIgnoreRemoteCursorKeyMode.Checked;
      connection.InitialStateOfKeyboardScrolling = CheckEditInitialStateOfKeyboardScrolling.Checked;
      // Only index 0, Enabled, yields true. Index 1, or any index other than 0, saves false.
      connection.MousePasteEnabled = ComboBoxEditMousePaste.SelectedIndex == 0;
      connection.SelectionMode = ComboBoxEditSelectionMode.SelectedIndex;
      // The spin edit's Value is a decimal, and the cast truncates toward zero. The "d" mask and
      // IsFloatValue set to false keep the entry to whole numbers.
      connection.HistoryMaxLength = (int) SpinEditHistoryMaxLength.Value;
      connection.InitialStateOfCharSubstitution = CheckEditCharSubstitution.Checked;
      connection.InitialSendKeySequenceToServer = CheckEditKeySeqDirectMode.Checked;

      connection.InitialPasteCharDelay = CheckEditInitialPasteCharDelay.Checked;
      // The delays are stored as whole milliseconds. With the initial value, 50 becomes 50.
      connection.PasteCharDelay = (int) SpinEditPasteCharDelay.Value;

      connection.InitialPasteLineDelay = CheckEditInitialPasteLineDelay.Checked;
      connection.PasteLineDelay = (int) SpinEditPasteLineDelay.Value;
    }

    #endregion

    #region Static

    /// <summary>
    /// Lets callers create the page, get its title and get its icon without holding an instance
    /// first.
    /// </summary>
    public static InputPropertyPage
      CreatePage()
    {
      return
        new InputPropertyPage();
    }

    public static string
      GetPageTitle()
    {
      // The page title goes through WithAppGuid like the captions in LoadLanguageAndResources.
      return StringGuidExtensions.WithAppGuid("Input");
    }

    public static Image
      GetPageIcon()
    {
      // This is the 16x16 image. The page header uses the 48x48 variant.
      return PageImages.PageInput_16x16;
    }


    #endregion

    #region Overrides of PropertyPageBase

    /// <summary> 
    /// Clean up any resources being used. 
    /// </summary>
    protected override void
      Dispose(bool disposing)
    {
      // The components container is disposed only on an explicit dispose with a non-null
      // container. The base Dispose runs in every case afterwards.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Chooses which bulk-edit overrides can be used, based on the tab currently shown.
    /// </summary>
    protected override void
      RefreshOverrideStates()
    {
      // The base refresh runs first, and the calls below then adjust the override states it set.
      base.RefreshOverrideStates();
      // This call without ids runs before the per-id calls. If neither tab page is selected, it is
      // the only state change this method makes.
      SetOverrideEnabled(false);

      // Tab pages are compared by reference to the two groups that InitializeComponent adds to
      // tabbedControlGroup1. Renaming a group does not affect this test, but replacing the group
      // object does.
      if (ReferenceEquals(tabbedControlGroup1.SelectedTabPage, LayoutControlGroupKeyboard))
      {
        // These names must match the ids passed to AddOverride for the fields on the
        // Keyboard tab.
        SetOverrideEnabled(true, "TerminalName");
        SetOverrideEnabled(true, "FunctionKeyMode");
        SetOverrideEnabled(true, "HomeAndEndKeys");
        SetOverrideEnabled(true, "BackspaceSequence");
        SetOverrideEnabled(true, "CursorKeyMode");
        SetOverrideEnabled(true, "IgnoreRemoteCursorKeyMode");
        SetOverrideEnabled(true, "NewLineSequence");
        SetOverrideEnabled(true, "InitialStateOfKeyboardScrolling");
      }
      else if (ReferenceEquals(tabbedControlGroup1.SelectedTabPage, LayoutControlGroupOther))
      {
        // These names must match the ids passed to AddOverride for the fields on the
        // Other tab. The two paste delays appear twice each: once for the on/off state and once
        // for the value.
        SetOverrideEnabled(true, "MousePasteEnabled");
        SetOverrideEnabled(true, "SelectionMode");
        SetOverrideEnabled(true, "HistoryMaxLength");
        SetOverrideEnabled(true, "InitialStateOfCharSubstitution");
        SetOverrideEnabled(true, "InitialSendKeySequenceToServer");
        SetOverrideEnabled(true, "InitialPasteCharDelay");
        SetOverrideEnabled(true, "PasteCharDelay");
        SetOverrideEnabled(true, "InitialPasteLineDelay");
        SetOverrideEnabled(true, "PasteLineDelay");
      }
    }

    /// <summary>
    /// Runs when a bulk-edit override is toggled. The matching editor becomes editable only while
    /// its override is checked, so an unchecked override leaves the field greyed out.
    /// </summary>
    protected override void OnOverrideChanged(BulkEditEventArgs specialCheckedChangedEventArgs)
    {
      // The base handling runs before the editor is enabled or disabled.
      base.OnOverrideChanged(specialCheckedChangedEventArgs);

      // The ids here are the first argument of AddOverride. An id with no case leaves
      // every editor unchanged.
      switch (specialCheckedChangedEventArgs.Override.Id)
      {
        case "TerminalName":
          TextEditTerminalName.Enabled = specialCheckedChangedEventArgs.Override.Checked;
          break;

        case "FunctionKeyMode":
          ComboBoxEditFunctionKeys.Enabled = specialCheckedChangedEventArgs.Override.Checked;
          break;

        case "HomeAndEndKeys":
          ComboBoxEditHomeAndEndKeys.Enabled = specialCheckedChangedEventArgs.Override.Checked;
          break;

        case "BackspaceSequence":
          ComboBoxEditBackspaceKey.Enabled = specialCheckedChangedEventArgs.Override.Checked;
          break;

        case "CursorKeyMode":
          ComboBoxEditCursorKeyMode.Enabled = specialCheckedChangedEventArgs.Override.Checked;
          break;

        case "IgnoreRemoteCursorKeyMode":
          CheckEditIgnoreRemoteCursorKeyMode.Enabled = specialCheckedChangedEventArgs.Override.Checked;
          break;

        case "NewLineSequence":
          ComboBoxEditNewLineSequence.Enabled = specialCheckedChangedEventArgs.Override.Checked;
          break;

        case "InitialStateOfKeyboardScrolling":
          CheckEditInitialStateOfKeyboardScrolling.Enabled = specialCheckedChangedEventArgs.Override.Checked;
          break;

        case "MousePasteEnabled":
          ComboBoxEditMousePaste.Enabled = specialCheckedChangedEventArgs.Override.Checked;
          break;

        case "SelectionMode":
          ComboBoxEditSelectionMode.Enabled = specialCheckedChangedEventArgs.Override.Checked;
          break;

        case "HistoryMaxLength":
          SpinEditHistoryMaxLength.Enabled = specialCheckedChangedEventArgs.Override.Checked;
          break;

        case "InitialStateOfCharSubstitution":
          CheckEditCharSubstitution.Enabled = specialCheckedChangedEventArgs.Override.Checked;
          break;

        case "InitialSendKeySequenceToServer":
          CheckEditKeySeqDirectMode.Enabled = specialCheckedChangedEventArgs.Override.Checked;
          break;

        // The flag and the value of a paste delay have separate ids. Checking
        // InitialPasteCharDelay enables the check box but leaves the spin edit as it is.
        case "InitialPasteCharDelay":
          CheckEditInitialPasteCharDelay.Enabled = specialCheckedChangedEventArgs.Override.Checked;
          break;

        // This id enables only the character-delay spin edit, independent of its check box.
        case "PasteCharDelay":
          SpinEditPasteCharDelay.Enabled = specialCheckedChangedEventArgs.Override.Checked;
          break;

        case "InitialPasteLineDelay":
          CheckEditInitialPasteLineDelay.Enabled = specialCheckedChangedEventArgs.Override.Checked;
          break;

        // The last case covers the line-delay value. A new setting needs a case here, an
        // AddOverride call, and an entry in RefreshOverrideStates.
        case "PasteLineDelay":
          SpinEditPasteLineDelay.Enabled = specialCheckedChangedEventArgs.Override.Checked;
          break;
      }
    }

    #endregion
  }
}
