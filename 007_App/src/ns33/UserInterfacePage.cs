/*
 * Lets the user edit user-interface options that live in the shared options object at
 * EventHub.Hub.Store.Options. LoadLanguageAndResources replaces the designer's English captions,
 * tooltips and combo items with translated text. SetPageFromObject copies the stored options into
 * the editors and records which language was selected at load. UpdateObjectFromPage writes the
 * editor values back, turns the language combo position into a two-letter code, and shows a
 * restart notice if the language changed. Both directions read and write the global store, not the
 * dataObject argument, and they rely on the item order in the two combo boxes.
 */
using System;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using CytaTro.Utils;
using Resources;
using UiHelpers;
using App.Web.Pages;
using App.Pages;
using App.PortForwarding;
using App.ExternalApp.Pages;
using App.Dashboard;

namespace ns33
{
  /// <summary>
  /// The designer adds no items to ComboBoxEditLanguage. The language indexes chosen in
  /// SetPageFromObject only point at real entries once LoadLanguageAndResources has filled that
  /// list.
  /// </summary>
  internal class UserInterfacePage : PropertyPageBase
  {
    /// <summary>
    /// Language combo position captured at the end of the load switch. It is therefore the
    /// normalized index: a stored code with no case counts as 0. UpdateObjectFromPage compares
    /// against it to decide whether to show the restart notice.
    /// </summary>
    private int initialLanguageIndex;

    #region Initialize

    /// <summary>
    /// Builds the designer controls with their default English text. That text is overwritten as
    /// soon as LoadLanguageAndResources runs.
    /// </summary>
    public UserInterfacePage()
    {
      InitializeComponent();
    }

    #endregion

    #region PropertyPageBase Members

    /// <summary>
    /// Sets every caption, tooltip and combo list on the page through Localizer.Translate, grouped
    /// by the tab each control sits on. Because it clears each combo before adding items, calling
    /// it again rebuilds the lists instead of growing them.
    /// </summary>
    public override void LoadLanguageAndResources()
    {
      // The base implementation runs first; this page then sets only its own controls.
      base.LoadLanguageAndResources();

      // The header strip shows this caption next to the large page icon. The designer enables
      // TextVisible and word wrap on it so the sentence can span lines.
      EmptySpaceItemInfo.Image = ResourceCatalog.PageUserInterface_48x48;
      EmptySpaceItemInfo.Text = Localizer.Translate("Configure general user interface settings for DradaVik, such as language, fonts, colors and appearance.");

      // Tab captions. The ampersand marks the mnemonic letter. The tab order itself comes from the
      // TabPages list in InitializeComponent, not from the order of these lines.
      LayoutControlGroupGeneral.Text = Localizer.Translate("&General");
      LayoutControlGroupLanguage.Text = Localizer.Translate("L&anguage");
      LayoutControlGroupNavigationTree.Text = Localizer.Translate("&Navigation");
      LayoutControlGroupTabs.Text = Localizer.Translate("&Tabs");
      LayoutControlGroupAppearance.Text = Localizer.Translate("&Lists");

      #region LayoutControlGroupGeneral

      // The caption is translated first because the next line derives the tooltip title from it.
      CheckEditShowDescription.Text = Localizer.Translate("Show the &Description in the main window title");
      // StripAccelerator removes the mnemonic marker, so the title reads like the checkbox text
      // without the ampersand. The fourth argument carries an extra note line, which some editors
      // below fill with restart or dependency hints; here it is left empty.
      CheckEditShowDescription.SuperTip = ToolTipFactory.CreateToolTip(CheckEditShowDescription.Text.StripAccelerator(),
                                                                      Localizer.Translate("If checked, the description (if available) of the selected object is shown in the main window title."),
                                                                      ResourceCatalog.StatusInformation_32x32,
                                                                      "",
                                                                      "");

      CheckEditShowFolderName.Text = Localizer.Translate("Show the Folder &Name in the main window title");
      CheckEditShowFolderName.SuperTip = ToolTipFactory.CreateToolTip(CheckEditShowFolderName.Text.StripAccelerator(),
                                                                      Localizer.Translate("If checked, the parent folder name of the selected object is shown in the main window title."),
                                                                      ResourceCatalog.StatusInformation_32x32,
                                                                      "",
                                                                      "");

      CheckEditAllowAnimation.Text = Localizer.Translate("&Allow Animations");
      CheckEditAllowAnimation.SuperTip = ToolTipFactory.CreateToolTip(CheckEditAllowAnimation.Text.StripAccelerator(),
                                                                      Localizer.Translate("If checked, the animations and transitions are allowed."),
                                                                      ResourceCatalog.StatusInformation_32x32,
                                                                      "",
                                                                      "");

      CheckEditHideStatusBar.Text = Localizer.Translate("Hide the &Status Bar");
      CheckEditHideStatusBar.SuperTip = ToolTipFactory.CreateToolTip(CheckEditHideStatusBar.Text.StripAccelerator(),
                                                                      Localizer.Translate("If checked, the status bar in the main window is not shown."),
                                                                      ResourceCatalog.StatusInformation_32x32,
                                                                      "",
                                                                      "");
      
      // The label and the tooltip title use the same translation key. AppendColon adds the colon
      // only to the label, and the tooltip title gets the accelerator stripped instead.
      LayoutControlItemAllowFormGlass.Text = Localizer.Translate("&Form Glass").AppendColon();
      ComboBoxEditAllowFormGlass.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Form Glass").StripAccelerator(),
                                                                        Localizer.Translate("Whether or not to use form glass window style."),
                                                                        ResourceCatalog.StatusInformation_32x32,
                                                                        Localizer.Translate("Disabling form glass is recommended when running DradaVik on a server OS."),
                                                                        "");

      // The designer already filled this list with untranslated Disabled, Enabled and Automatic
      // entries. Clearing first keeps exactly three entries, so positions 0 to 2 keep the meaning
      // the stored AllowFormGlass value depends on.
      ComboBoxEditAllowFormGlass.Properties.Items.Clear();
      ComboBoxEditAllowFormGlass.Properties.Items.Add(Localizer.Translate("Disabled"));
      ComboBoxEditAllowFormGlass.Properties.Items.Add(Localizer.Translate("Enabled"));
      ComboBoxEditAllowFormGlass.Properties.Items.Add(Localizer.Translate("Automatic"));

      #endregion
      #region LayoutControlGroupLanguage

      LayoutControlItemLanguage.Text = Localizer.Translate("&Language").AppendColon();
      // Clearing makes repeated calls safe. The add order below (English 0, German 1, French 2,
      // Danish 3) must match the case labels in both switches. A new language needs an entry here
      // and a case at the same position in SetPageFromObject and UpdateObjectFromPage.
      ComboBoxEditLanguage.Properties.Items.Clear();
      ComboBoxEditLanguage.Properties.Items.Add(Localizer.Translate("English"));
      ComboBoxEditLanguage.Properties.Items.Add(Localizer.Translate("German"));
      ComboBoxEditLanguage.Properties.Items.Add(Localizer.Translate("French"));
      ComboBoxEditLanguage.Properties.Items.Add(Localizer.Translate("Danish"));
      // The tooltip note repeats the restart requirement that UpdateObjectFromPage also shows in a
      // message box.
      ComboBoxEditLanguage.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Language").StripAccelerator(),
                                                                  Localizer.Translate("The application main language is English. Additional, community supported languages are also available."),
                                                                  ResourceCatalog.StatusInformation_32x32,
                                                                  Localizer.Translate("You need to restart DradaVik after selecting a new language."),
                                                                  "");
      // The warning icon is also set in InitializeComponent. Both assignments use the same
      // resource.
      LabelControlLanguageInfo.Appearance.Image = ResourceCatalog.StatusWarning_32x32;
      LabelControlLanguageInfo.Text = Localizer.Translate("Languages other than English are supported by the community. Translations may be incomplete or inaccurate.");
      // The designer sets EditValue on this link; here its Text is replaced with the translation.
      // Clicking it is handled by hyperLinkEdit1_Click.
      hyperLinkEdit1.Text = Localizer.Translate("Want to help with the translations?");

      #endregion
      #region LayoutControlGroupNavigationTree

      CheckEditIncludeUriInTreeSearch.Text = Localizer.Translate("Include &URI (Computer Name or URL) in search");
      CheckEditIncludeUriInTreeSearch.SuperTip = ToolTipFactory.CreateToolTip(CheckEditIncludeUriInTreeSearch.Text.StripAccelerator(),
                                                                      Localizer.Translate("If checked, DradaVik will include the Computer Name / URL field when searching the Navigation tree."),
                                                                      ResourceCatalog.StatusInformation_32x32,
                                                                      "",
                                                                      "");

      CheckEditIncludeDescriptionInTreeSearch.Text = Localizer.Translate("Include &Description in search");
      CheckEditIncludeDescriptionInTreeSearch.SuperTip = ToolTipFactory.CreateToolTip(CheckEditIncludeDescriptionInTreeSearch.Text.StripAccelerator(),
                                                                      Localizer.Translate("If checked, DradaVik will include the Description field when searching the Navigation tree."),
                                                                      ResourceCatalog.StatusInformation_32x32,
                                                                      "",
                                                                      "");

      CheckEditShowTooltipsInTree.Text = Localizer.Translate("&Show Tooltips");
      CheckEditShowTooltipsInTree.SuperTip = ToolTipFactory.CreateToolTip(CheckEditShowTooltipsInTree.Text.StripAccelerator(),
                                                                      Localizer.Translate("If checked, DradaVik will display a tooltip with additional information when hovering over a Navigation tree item."),
                                                                      ResourceCatalog.StatusInformation_32x32,
                                                                      "",
                                                                      "");
      
      
      CheckEditColorizeTree.Text = Localizer.Translate("Use &colors in the Navigation tree");
      CheckEditColorizeTree.SuperTip = ToolTipFactory.CreateToolTip(CheckEditColorizeTree.Text.StripAccelerator(),
                                                                      Localizer.Translate("If checked, DradaVik will colorize the Navigation tree items."),
                                                                      ResourceCatalog.StatusInformation_32x32,
                                                                      "",
                                                                      "");

      CheckEditForceTreeLine.Text = Localizer.Translate("&Always show lines in the Navigation tree");
      // The restart note is only tooltip text. Nothing on this page applies the tree line option
      // immediately.
      CheckEditForceTreeLine.SuperTip = ToolTipFactory.CreateToolTip(CheckEditForceTreeLine.Text.StripAccelerator(),
                                                                      Localizer.Translate("If checked, DradaVik will always draw tree lines, regardless of the selected skin."),
                                                                      ResourceCatalog.StatusInformation_32x32,
                                                                      Localizer.Translate("You have to restart DradaVik for the change to take effect."),
                                                                      "");

      CheckEditTreePixelScrolling.Text = Localizer.Translate("Enable &Pixel-Scrolling");
      CheckEditTreePixelScrolling.SuperTip = ToolTipFactory.CreateToolTip(CheckEditTreePixelScrolling.Text.StripAccelerator(),
                                                                      Localizer.Translate("If checked, smooth pixel-scrolling will be used in the Navigation tree."),
                                                                      ResourceCatalog.StatusInformation_32x32,
                                                                      "",
                                                                      "");

      // "Font Si&ze" is also the key for the list font size label further down, so both labels
      // share one translation.
      LayoutControlItemTreeFontSize.Text = Localizer.Translate("Font Si&ze").AppendColon();
      // The spin editor holds a decimal, while the option is a double. The other two methods cast
      // between the two types.
      SpinEditTreeFontSize.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Font Si&ze").StripAccelerator(),
                                                                  Localizer.Translate("The font size used in the Navigation tree (default value is 8.25)."),
                                                                  ResourceCatalog.StatusInformation_32x32,
                                                                  "",
                                                                  "");

      #endregion
      #region LayoutControlGroupTabs

      CheckEditActiveTabBold.Text = Localizer.Translate("&Display active tab caption bold");
      CheckEditActiveTabBold.SuperTip = ToolTipFactory.CreateToolTip(CheckEditActiveTabBold.Text.StripAccelerator(),
                                                                    Localizer.Translate("If checked, DradaVik will display the caption of the active tab bold."),
                                                                    ResourceCatalog.StatusInformation_32x32,
                                                                    "",
                                                                    "");

      CheckEditShowTaskbarThumbnails.Text = Localizer.Translate("&Enable Taskbar Thumbnails");
      CheckEditShowTaskbarThumbnails.SuperTip = ToolTipFactory.CreateToolTip(CheckEditShowTaskbarThumbnails.Text.StripAccelerator(),
                                                                    Localizer.Translate("If checked, DradaVik will display thumbnails for each tab in the taskbar."),
                                                                    ResourceCatalog.StatusInformation_32x32,
                                                                    "",
                                                                    "");

      CheckEditHideTabBar.Text = Localizer.Translate("Hide &Tabs");
      // The note points at a setting on another page. This page does not check or change that
      // setting when the tab bar is hidden.
      CheckEditHideTabBar.SuperTip = ToolTipFactory.CreateToolTip(CheckEditHideTabBar.Text.StripAccelerator(),
                                                                      Localizer.Translate("If checked, the tab bar is hidden. Switching between connections can only be done using the navigation panel."),
                                                                      ResourceCatalog.StatusInformation_32x32,
                                                                      Localizer.Translate("Make sure you have enabled the setting 'Track selection in tab bar' (in Mouse Events)."),
                                                                      "");

      CheckEditColorizeTab.Text = Localizer.Translate("Use &colors in Tabs");
      // The note about black connections is tooltip text only. This page applies no color rule.
      CheckEditColorizeTab.SuperTip = ToolTipFactory.CreateToolTip(CheckEditColorizeTab.Text.StripAccelerator(),
                                                                      Localizer.Translate("If checked, DradaVik will colorize the tabs."),
                                                                      ResourceCatalog.StatusInformation_32x32,
                                                                      Localizer.Translate("Connections using the default color (black) will not be colorized."),
                                                                      "");

      CheckEditColorizeConnection.Text = Localizer.Translate("Show c&olorized border");
      CheckEditColorizeConnection.SuperTip = ToolTipFactory.CreateToolTip(CheckEditColorizeConnection.Text.StripAccelerator(),
                                                                      Localizer.Translate("If checked, DradaVik will show a coloized border around the connection area."),
                                                                      ResourceCatalog.StatusInformation_32x32,
                                                                      Localizer.Translate("Connections using the default color (black) will not be colorized."),
                                                                      "");

      LayoutControlItemBorderSize.Text = Localizer.Translate("&Border Size").AppendColon();
      // The designer gives this spin editor the "d" edit mask, so it takes whole numbers, which
      // fits the int cast in UpdateObjectFromPage.
      SpinEditConnectionBorderSize.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Border Size").StripAccelerator(),
                                                                   Localizer.Translate("The border size (in pixels) of the connection border."),
                                                                   ResourceCatalog.StatusInformation_32x32,
                                                                   "",
                                                                   "");

      #endregion
      #region LayoutControlGroupAppearance

      // The same caption and mnemonic are used for the tree pixel-scrolling box on the Navigation
      // tab; this one sits on the Lists tab.
      CheckEditGridPixelScrolling.Text = Localizer.Translate("Enable &Pixel-Scrolling");
      CheckEditGridPixelScrolling.SuperTip = ToolTipFactory.CreateToolTip(CheckEditGridPixelScrolling.Text.StripAccelerator(),
                                                                    Localizer.Translate("If checked, smooth pixel-scrolling will be used in lists, such as folder dashboard or management endpoint connections."),
                                                                    ResourceCatalog.StatusInformation_32x32,
                                                                    "",
                                                                    "");

      LayoutControlItemGridFontSize.Text = Localizer.Translate("Font Si&ze").AppendColon();
      SpinEditGridFontSize.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Font Si&ze").StripAccelerator(),
                                                                  Localizer.Translate("The font size used in lists (default value is 8.25)."),
                                                                  ResourceCatalog.StatusInformation_32x32,
                                                                  "",
                                                                  "");

      #endregion
    }

    /// <summary>
    /// Reads only from the global options store; dataObject is not used. The language is chosen
    /// first so the initialLanguageIndex snapshot can be taken before the remaining editors are
    /// filled.
    /// </summary>
    public override void SetPageFromObject(object dataObject)
    {
      // Stored codes may carry the trailing "*" written by UpdateObjectFromPage, and may differ in
      // case. For example, "DE*" becomes "de" after TrimEnd and ToLower, which selects index 1.
      switch (EventHub.Hub.Store.Options.TwoLetterISOLanguageName.TrimEnd('*').ToLower())
      {
        case "en":
          ComboBoxEditLanguage.SelectedIndex = 0;
          break;

        case "de":
          ComboBoxEditLanguage.SelectedIndex = 1;
          break;

        case "fr":
          ComboBoxEditLanguage.SelectedIndex = 2;
          break;

        case "da":
          ComboBoxEditLanguage.SelectedIndex = 3;
          break;

        // Any code not listed, for example "es", falls back to English at index 0. If the page is
        // then saved unchanged, the store is rewritten as "en*".
        default:
          ComboBoxEditLanguage.SelectedIndex = 0;
          break;
      }

      // Taken after the switch, so the snapshot reflects the index actually shown, not the raw
      // stored code.
      initialLanguageIndex = ComboBoxEditLanguage.SelectedIndex;

      // Each line below loads one option into one editor. UpdateObjectFromPage writes the same
      // twenty options back in mirror order, so a new setting needs a line in both methods.
      CheckEditShowDescription.Checked = EventHub.Hub.Store.Options.ShowDescriptionInWindowTitle;
      CheckEditShowFolderName.Checked = EventHub.Hub.Store.Options.ShowParentFolderNameInWindowTitle;
      CheckEditAllowAnimation.Checked = EventHub.Hub.Store.Options.AllowAnimations;
      CheckEditHideStatusBar.Checked = !EventHub.Hub.Store.Options.ShowStatusBar;
      // The form glass index is passed through RangeHelper.Clamp with the bounds 0 and 2
      // before it selects an item. Those bounds match the three items added in
      // LoadLanguageAndResources: 0 Disabled, 1 Enabled, 2 Automatic. The stored integer is
      // therefore the item position. Reordering the items would change what every saved value
      // means.
      ComboBoxEditAllowFormGlass.SelectedIndex = RangeHelper.Clamp(EventHub.Hub.Store.Options.AllowFormGlass, 0, 2, 1);
      CheckEditIncludeUriInTreeSearch.Checked = EventHub.Hub.Store.Options.IncludeUriInTreeSearch;
      CheckEditIncludeDescriptionInTreeSearch.Checked = EventHub.Hub.Store.Options.IncludeDescriptionInTreeSearch;
      CheckEditShowTooltipsInTree.Checked = EventHub.Hub.Store.Options.ShowTooltipsInTree;
      CheckEditColorizeTree.Checked = EventHub.Hub.Store.Options.ColorizeTree;
      CheckEditForceTreeLine.Checked = EventHub.Hub.Store.Options.ForceTreeLines;
      CheckEditTreePixelScrolling.Checked = EventHub.Hub.Store.Options.TreePixelScrolling;
      SpinEditTreeFontSize.Value = (decimal)EventHub.Hub.Store.Options.TreeFontSize;
      CheckEditActiveTabBold.Checked = EventHub.Hub.Store.Options.ActiveTabBold;
      CheckEditShowTaskbarThumbnails.Checked = EventHub.Hub.Store.Options.ShowTaskbarThumbnails;
      CheckEditHideTabBar.Checked = !EventHub.Hub.Store.Options.ShowTabBar;
      CheckEditColorizeTab.Checked = EventHub.Hub.Store.Options.ColorizeTab;
      CheckEditColorizeConnection.Checked = EventHub.Hub.Store.Options.ColorizeConnection;
      SpinEditConnectionBorderSize.Value = (decimal)EventHub.Hub.Store.Options.ConnectionBorderPadding;
      CheckEditGridPixelScrolling.Checked = EventHub.Hub.Store.Options.GridPixelScrolling;
      SpinEditGridFontSize.Value = (decimal)EventHub.Hub.Store.Options.GridFontSize;
    }

    /// <summary>
    /// Writes directly into the global options store and leaves the ref dataObject unassigned. The
    /// plain options go first, then the language code is worked out, the change notice is shown if
    /// needed, and finally the code is stored.
    /// </summary>
    public override void UpdateObjectFromPage(ref object dataObject)
    {
      EventHub.Hub.Store.Options.ShowDescriptionInWindowTitle = CheckEditShowDescription.Checked;
      EventHub.Hub.Store.Options.ShowParentFolderNameInWindowTitle = CheckEditShowFolderName.Checked;
      EventHub.Hub.Store.Options.AllowAnimations = CheckEditAllowAnimation.Checked;
      EventHub.Hub.Store.Options.ShowStatusBar = !CheckEditHideStatusBar.Checked;
      // The raw combo position is stored. SetPageFromObject passes it through RangeHelper.Clamp
      // when reading it back.
      EventHub.Hub.Store.Options.AllowFormGlass = ComboBoxEditAllowFormGlass.SelectedIndex;
      EventHub.Hub.Store.Options.IncludeUriInTreeSearch = CheckEditIncludeUriInTreeSearch.Checked;
      EventHub.Hub.Store.Options.IncludeDescriptionInTreeSearch = CheckEditIncludeDescriptionInTreeSearch.Checked;
      EventHub.Hub.Store.Options.ShowTooltipsInTree = CheckEditShowTooltipsInTree.Checked;
      EventHub.Hub.Store.Options.ColorizeTree = CheckEditColorizeTree.Checked;
      EventHub.Hub.Store.Options.ForceTreeLines = CheckEditForceTreeLine.Checked;
      EventHub.Hub.Store.Options.TreePixelScrolling = CheckEditTreePixelScrolling.Checked;
      EventHub.Hub.Store.Options.TreeFontSize = (double)SpinEditTreeFontSize.Value;
      EventHub.Hub.Store.Options.ActiveTabBold = CheckEditActiveTabBold.Checked;
      EventHub.Hub.Store.Options.ShowTaskbarThumbnails = CheckEditShowTaskbarThumbnails.Checked;
      EventHub.Hub.Store.Options.ShowTabBar = !CheckEditHideTabBar.Checked;
      EventHub.Hub.Store.Options.ColorizeTab = CheckEditColorizeTab.Checked;
      EventHub.Hub.Store.Options.ColorizeConnection = CheckEditColorizeConnection.Checked;
      // The int cast drops any fraction toward zero, for example 2.7 becomes 2. The "d" mask on
      // the editor normally keeps entries whole.
      EventHub.Hub.Store.Options.ConnectionBorderPadding = (int)SpinEditConnectionBorderSize.Value;
      EventHub.Hub.Store.Options.GridPixelScrolling = CheckEditGridPixelScrolling.Checked;
      EventHub.Hub.Store.Options.GridFontSize = (double)SpinEditGridFontSize.Value;

      string language;
      // Reverse of the load switch: position 2, for example, gives "fr", which is saved as "fr*".
      switch (ComboBoxEditLanguage.SelectedIndex)
      {
        // Listing default first does not change matching in C#. It catches -1 (no selection) or
        // any position beyond 3 and stores English.
        default:
          language = "en";
          break;

        case 0:
          language = "en";
          break;

        case 1:
          language = "de";
          break;

        case 2:
          language = "fr";
          break;

        case 3:
          language = "da";
          break;
      }

      // The notice depends only on the position changing since load. The language code is written
      // below whether or not it changed, so an unchanged German selection still stores "de*".
      if (initialLanguageIndex != ComboBoxEditLanguage.SelectedIndex)
      {
        // The page is passed as the owner of the message. Its title reuses the "&Language" key
        // with the accelerator stripped, and the two translated sentences are joined with
        // Environment.NewLine.
        MessageBoxHelper.ShowMessageWithIconOwned(this,
                            Localizer.Translate("You need to restart DradaVik after selecting a new language.") + Environment.NewLine +
                            Localizer.Translate("If you have renamed any ribbon commands, tabs or groups, they will be reset as well."),
                            Localizer.Translate("&Language").StripAccelerator(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
      }

      // The saved value is the two-letter code with "*" appended; at the next start MainWindow
      // strips the "*" and rebuilds the ribbon content in the new language. The switch in
      // SetPageFromObject strips it as well before comparing with the bare codes.
      EventHub.Hub.Store.Options.TwoLetterISOLanguageName = language + "*";
    }
    #endregion
    #region Static

    /// <summary>
    /// Factory for the page. GetPageTitle and GetPageIcon are static, so a caller can get the title
    /// and small icon without constructing the page.
    /// </summary>
    public static UserInterfacePage Create()
    {
      return new UserInterfacePage();
    }

    public static string GetPageTitle()
    {
      // Translated at call time, so the title follows the active translation.
      return Localizer.Translate("User Interface");
    }

    public static System.Drawing.Image GetPageIcon()
    {
      return ResourceCatalog.PageUserInterface_16x16;
    }
    #endregion

    /// <summary>
    /// Wired to hyperLinkEdit1.Click in InitializeComponent. It opens a fixed help article through
    /// BrowserLauncher.
    /// </summary>
    private void hyperLinkEdit1_Click(object sender, EventArgs e)
    {
      BrowserLauncher.Open("http://support.example/knowledgebase/articles/448268-how-to-help-with-localization");
    }

    #region Designer

    /// <summary>
    /// Container released in Dispose. Dispose checks it for null before use.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Root layout control docked to fill the page. Every editor below is added to its Controls and
    /// sized by the layout items.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControl LayoutControlPage;
    private DevExpress.XtraEditors.CheckEdit CheckEditHideTabBar;
    private DevExpress.XtraEditors.CheckEdit CheckEditHideStatusBar;
    private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupMain;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemHideStatusbar;
    private DevExpress.XtraEditors.CheckEdit CheckEditActiveTabBold;
    private DevExpress.XtraEditors.CheckEdit CheckEditColorizeTab;
    private DevExpress.XtraEditors.CheckEdit CheckEditColorizeConnection;
    private DevExpress.XtraEditors.CheckEdit CheckEditColorizeTree;
    /// <summary>
    /// Holds the five tabs in this order: General, Language, Tabs, Navigation, and Lists (the group
    /// named Appearance).
    /// </summary>
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
    private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupGeneral;
    private DevExpress.XtraEditors.SpinEdit SpinEditConnectionBorderSize;
    private DevExpress.XtraEditors.CheckEdit CheckEditForceTreeLine;
    private DevExpress.XtraEditors.CheckEdit CheckEditIncludeDescriptionInTreeSearch;
    private DevExpress.XtraEditors.CheckEdit CheckEditIncludeUriInTreeSearch;
    private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditAllowFormGlass;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAllowFormGlass;
    private DevExpress.XtraEditors.SpinEdit SpinEditTreeFontSize;
    private DevExpress.XtraEditors.CheckEdit CheckEditShowFolderName;
    private DevExpress.XtraEditors.CheckEdit CheckEditShowDescription;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemShowDescription;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemShowFolderName;
    /// <summary>
    /// Header strip above the tabs. The designer fixes its height at 64 with custom size
    /// constraints.
    /// </summary>
    private DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItemInfo;
    private DevExpress.XtraEditors.ComboBoxEdit ComboBoxEditLanguage;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemLanguage;
    private DevExpress.XtraEditors.CheckEdit CheckEditShowTooltipsInTree;
    private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupNavigationTree;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemColorizeTree;
    /// <summary>
    /// Layout item that hosts CheckEditForceTreeLine on the Navigation tab.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemIncludeUriInTreeSearch;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemIncludeDescriptionInTreeSearch;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemTreeFontSize;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemShowTooltipsInTree;
    /// <summary>
    /// Shown with the caption "&amp;Lists". It holds the list pixel-scrolling box and the list font
    /// size.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupAppearance;
    private DevExpress.XtraEditors.SpinEdit SpinEditGridFontSize;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemGridFontSize;
    private DevExpress.XtraEditors.CheckEdit CheckEditTreePixelScrolling;
    /// <summary>
    /// Layout item that hosts CheckEditTreePixelScrolling on the Navigation tab.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    /// <summary>
    /// Spacer filling the remaining height of the General tab. emptySpaceItem2, 3 and 4 do the same
    /// on the Lists, Tabs and Navigation tabs.
    /// </summary>
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraEditors.CheckEdit CheckEditGridPixelScrolling;
    /// <summary>
    /// Layout item that hosts CheckEditGridPixelScrolling on the Lists tab.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraEditors.CheckEdit CheckEditShowTaskbarThumbnails;
    private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupTabs;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemBorderSize;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemActiveTabBold;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemColorizeTab;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemHideTabBar;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemColorizeConnection;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemShowTaskbarThumbnails;
    private DevExpress.XtraEditors.CheckEdit CheckEditAllowAnimation;
    private DevExpress.XtraLayout.LayoutControlItem LayoutControlItemAllowAnimation;
    private DevExpress.XtraEditors.LabelControl LabelControlLanguageInfo;
    private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupLanguage;
    /// <summary>
    /// Layout item that hosts LabelControlLanguageInfo below the language combo.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit1;
    /// <summary>
    /// Layout item that hosts hyperLinkEdit1, with wider spacing than the other items.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

    /// <summary>
    /// Releases the components container when disposing from code, then lets the base class release
    /// the rest.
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
    /// Designer-generated setup. It creates each control and layout item, and brackets all property
    /// assignments between BeginInit/SuspendLayout and EndInit/ResumeLayout so layout is computed
    /// once at the end. The English captions, SuperToolTips and form-glass items set here are
    /// defaults that LoadLanguageAndResources later replaces or clears. Each layout item is bound
    /// to its editor through its Control property.
    /// </summary>
    private void InitializeComponent()
    {
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
      this.LayoutControlPage = new DevExpress.XtraLayout.LayoutControl();
      this.hyperLinkEdit1 = new DevExpress.XtraEditors.HyperLinkEdit();
      this.LabelControlLanguageInfo = new DevExpress.XtraEditors.LabelControl();
      this.CheckEditAllowAnimation = new DevExpress.XtraEditors.CheckEdit();
      this.CheckEditShowTaskbarThumbnails = new DevExpress.XtraEditors.CheckEdit();
      this.CheckEditGridPixelScrolling = new DevExpress.XtraEditors.CheckEdit();
      this.CheckEditTreePixelScrolling = new DevExpress.XtraEditors.CheckEdit();
      this.SpinEditGridFontSize = new DevExpress.XtraEditors.SpinEdit();
      this.CheckEditShowTooltipsInTree = new DevExpress.XtraEditors.CheckEdit();
      this.ComboBoxEditLanguage = new DevExpress.XtraEditors.ComboBoxEdit();
      this.CheckEditShowFolderName = new DevExpress.XtraEditors.CheckEdit();
      this.CheckEditShowDescription = new DevExpress.XtraEditors.CheckEdit();
      this.SpinEditTreeFontSize = new DevExpress.XtraEditors.SpinEdit();
      this.ComboBoxEditAllowFormGlass = new DevExpress.XtraEditors.ComboBoxEdit();
      this.CheckEditForceTreeLine = new DevExpress.XtraEditors.CheckEdit();
      this.CheckEditIncludeDescriptionInTreeSearch = new DevExpress.XtraEditors.CheckEdit();
      this.CheckEditIncludeUriInTreeSearch = new DevExpress.XtraEditors.CheckEdit();
      this.SpinEditConnectionBorderSize = new DevExpress.XtraEditors.SpinEdit();
      this.CheckEditColorizeConnection = new DevExpress.XtraEditors.CheckEdit();
      this.CheckEditColorizeTree = new DevExpress.XtraEditors.CheckEdit();
      this.CheckEditColorizeTab = new DevExpress.XtraEditors.CheckEdit();
      this.CheckEditActiveTabBold = new DevExpress.XtraEditors.CheckEdit();
      this.CheckEditHideTabBar = new DevExpress.XtraEditors.CheckEdit();
      this.CheckEditHideStatusBar = new DevExpress.XtraEditors.CheckEdit();
      this.LayoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
      this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
      this.LayoutControlGroupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
      this.LayoutControlItemShowDescription = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemShowFolderName = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemHideStatusbar = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemAllowFormGlass = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.LayoutControlItemAllowAnimation = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlGroupLanguage = new DevExpress.XtraLayout.LayoutControlGroup();
      this.LayoutControlItemLanguage = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlGroupTabs = new DevExpress.XtraLayout.LayoutControlGroup();
      this.LayoutControlItemBorderSize = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemActiveTabBold = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemColorizeTab = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemHideTabBar = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemColorizeConnection = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.LayoutControlItemShowTaskbarThumbnails = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlGroupNavigationTree = new DevExpress.XtraLayout.LayoutControlGroup();
      this.LayoutControlItemColorizeTree = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemIncludeUriInTreeSearch = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemIncludeDescriptionInTreeSearch = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemTreeFontSize = new DevExpress.XtraLayout.LayoutControlItem();
      this.LayoutControlItemShowTooltipsInTree = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.LayoutControlGroupAppearance = new DevExpress.XtraLayout.LayoutControlGroup();
      this.LayoutControlItemGridFontSize = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.EmptySpaceItemInfo = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).BeginInit();
      this.LayoutControlPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditAllowAnimation.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowTaskbarThumbnails.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditGridPixelScrolling.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditTreePixelScrolling.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SpinEditGridFontSize.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowTooltipsInTree.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditLanguage.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowFolderName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowDescription.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SpinEditTreeFontSize.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditAllowFormGlass.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditForceTreeLine.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditIncludeDescriptionInTreeSearch.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditIncludeUriInTreeSearch.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SpinEditConnectionBorderSize.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditColorizeConnection.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditColorizeTree.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditColorizeTab.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditActiveTabBold.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditHideTabBar.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditHideStatusBar.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupGeneral)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowDescription)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowFolderName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHideStatusbar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAllowFormGlass)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAllowAnimation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupLanguage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemLanguage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupTabs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemBorderSize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemActiveTabBold)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemColorizeTab)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHideTabBar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemColorizeConnection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowTaskbarThumbnails)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupNavigationTree)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemColorizeTree)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIncludeUriInTreeSearch)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIncludeDescriptionInTreeSearch)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTreeFontSize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowTooltipsInTree)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupAppearance)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemGridFontSize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).BeginInit();
      this.SuspendLayout();
      // 
      // LayoutControlPage
      // 
      this.LayoutControlPage.AllowCustomization = false;
      this.LayoutControlPage.Controls.Add(this.hyperLinkEdit1);
      this.LayoutControlPage.Controls.Add(this.LabelControlLanguageInfo);
      this.LayoutControlPage.Controls.Add(this.CheckEditAllowAnimation);
      this.LayoutControlPage.Controls.Add(this.CheckEditShowTaskbarThumbnails);
      this.LayoutControlPage.Controls.Add(this.CheckEditGridPixelScrolling);
      this.LayoutControlPage.Controls.Add(this.CheckEditTreePixelScrolling);
      this.LayoutControlPage.Controls.Add(this.SpinEditGridFontSize);
      this.LayoutControlPage.Controls.Add(this.CheckEditShowTooltipsInTree);
      this.LayoutControlPage.Controls.Add(this.ComboBoxEditLanguage);
      this.LayoutControlPage.Controls.Add(this.CheckEditShowFolderName);
      this.LayoutControlPage.Controls.Add(this.CheckEditShowDescription);
      this.LayoutControlPage.Controls.Add(this.SpinEditTreeFontSize);
      this.LayoutControlPage.Controls.Add(this.ComboBoxEditAllowFormGlass);
      this.LayoutControlPage.Controls.Add(this.CheckEditForceTreeLine);
      this.LayoutControlPage.Controls.Add(this.CheckEditIncludeDescriptionInTreeSearch);
      this.LayoutControlPage.Controls.Add(this.CheckEditIncludeUriInTreeSearch);
      this.LayoutControlPage.Controls.Add(this.SpinEditConnectionBorderSize);
      this.LayoutControlPage.Controls.Add(this.CheckEditColorizeConnection);
      this.LayoutControlPage.Controls.Add(this.CheckEditColorizeTree);
      this.LayoutControlPage.Controls.Add(this.CheckEditColorizeTab);
      this.LayoutControlPage.Controls.Add(this.CheckEditActiveTabBold);
      this.LayoutControlPage.Controls.Add(this.CheckEditHideTabBar);
      this.LayoutControlPage.Controls.Add(this.CheckEditHideStatusBar);
      this.LayoutControlPage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.LayoutControlPage.Location = new System.Drawing.Point(10, 10);
      this.LayoutControlPage.Name = "LayoutControlPage";
      this.LayoutControlPage.OptionsCustomizationForm.AllowHandleDeleteKey = false;
      this.LayoutControlPage.OptionsCustomizationForm.EnableUndoManager = false;
      this.LayoutControlPage.OptionsCustomizationForm.ShowLayoutTreeView = false;
      this.LayoutControlPage.OptionsCustomizationForm.ShowLoadButton = false;
      this.LayoutControlPage.OptionsCustomizationForm.ShowRedoButton = false;
      this.LayoutControlPage.OptionsCustomizationForm.ShowSaveButton = false;
      this.LayoutControlPage.OptionsCustomizationForm.ShowUndoButton = false;
      this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
      this.LayoutControlPage.Root = this.LayoutControlGroupMain;
      this.LayoutControlPage.Size = new System.Drawing.Size(480, 320);
      this.LayoutControlPage.TabIndex = 0;
      this.LayoutControlPage.Text = "layoutControl1";
      // 
      // hyperLinkEdit1
      // 
      this.hyperLinkEdit1.EditValue = "Want to help with the translations?";
      this.hyperLinkEdit1.Location = new System.Drawing.Point(94, 195);
      this.hyperLinkEdit1.MaximumSize = new System.Drawing.Size(300, 0);
      this.hyperLinkEdit1.MinimumSize = new System.Drawing.Size(300, 0);
      this.hyperLinkEdit1.Name = "hyperLinkEdit1";
      this.hyperLinkEdit1.Properties.Appearance.Options.UseTextOptions = true;
      this.hyperLinkEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.hyperLinkEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.hyperLinkEdit1.Size = new System.Drawing.Size(300, 18);
      this.hyperLinkEdit1.StyleController = this.LayoutControlPage;
      this.hyperLinkEdit1.TabIndex = 8;
      this.hyperLinkEdit1.Click += new System.EventHandler(this.hyperLinkEdit1_Click);
      // 
      // LabelControlLanguageInfo
      // 
      this.LabelControlLanguageInfo.AllowHtmlString = true;
      this.LabelControlLanguageInfo.Appearance.Image = ResourceCatalog.StatusWarning_32x32;
      this.LabelControlLanguageInfo.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
      this.LabelControlLanguageInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.LabelControlLanguageInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
      this.LabelControlLanguageInfo.IndentBetweenImageAndText = 10;
      this.LabelControlLanguageInfo.Location = new System.Drawing.Point(88, 138);
      this.LabelControlLanguageInfo.MaximumSize = new System.Drawing.Size(300, 0);
      this.LabelControlLanguageInfo.MinimumSize = new System.Drawing.Size(300, 0);
      this.LabelControlLanguageInfo.Name = "LabelControlLanguageInfo";
      this.LabelControlLanguageInfo.Size = new System.Drawing.Size(300, 39);
      this.LabelControlLanguageInfo.StyleController = this.LayoutControlPage;
      this.LabelControlLanguageInfo.TabIndex = 7;
      this.LabelControlLanguageInfo.Text = "Languages other than English are supported by the community. Translations may be incomplete or inaccurate.";
      // 
      // CheckEditAllowAnimation
      // 
      this.CheckEditAllowAnimation.Location = new System.Drawing.Point(88, 168);
      this.CheckEditAllowAnimation.Name = "CheckEditAllowAnimation";
      this.CheckEditAllowAnimation.Properties.Caption = "&Allow Animation";
      this.CheckEditAllowAnimation.Size = new System.Drawing.Size(351, 19);
      this.CheckEditAllowAnimation.StyleController = this.LayoutControlPage;
      this.CheckEditAllowAnimation.TabIndex = 3;
      // 
      // CheckEditShowTaskbarThumbnails
      // 
      this.CheckEditShowTaskbarThumbnails.AutoSizeInLayoutControl = true;
      this.CheckEditShowTaskbarThumbnails.Location = new System.Drawing.Point(88, 137);
      this.CheckEditShowTaskbarThumbnails.Name = "CheckEditShowTaskbarThumbnails";
      this.CheckEditShowTaskbarThumbnails.Properties.Caption = "Show tab thumbnails in the taskbar";
      this.CheckEditShowTaskbarThumbnails.Size = new System.Drawing.Size(351, 19);
      this.CheckEditShowTaskbarThumbnails.StyleController = this.LayoutControlPage;
      this.CheckEditShowTaskbarThumbnails.TabIndex = 1;
      // 
      // CheckEditGridPixelScrolling
      // 
      this.CheckEditGridPixelScrolling.AutoSizeInLayoutControl = true;
      this.CheckEditGridPixelScrolling.Location = new System.Drawing.Point(88, 106);
      this.CheckEditGridPixelScrolling.Name = "CheckEditGridPixelScrolling";
      this.CheckEditGridPixelScrolling.Properties.Caption = "Enable 'Pixel-Scrolling'";
      this.CheckEditGridPixelScrolling.Size = new System.Drawing.Size(351, 19);
      this.CheckEditGridPixelScrolling.StyleController = this.LayoutControlPage;
      this.CheckEditGridPixelScrolling.TabIndex = 0;
      // 
      // CheckEditTreePixelScrolling
      // 
      this.CheckEditTreePixelScrolling.AutoSizeInLayoutControl = true;
      this.CheckEditTreePixelScrolling.Location = new System.Drawing.Point(88, 261);
      this.CheckEditTreePixelScrolling.Name = "CheckEditTreePixelScrolling";
      this.CheckEditTreePixelScrolling.Properties.Caption = "Enable 'Pixel-Scrolling'";
      this.CheckEditTreePixelScrolling.Size = new System.Drawing.Size(351, 19);
      this.CheckEditTreePixelScrolling.StyleController = this.LayoutControlPage;
      this.CheckEditTreePixelScrolling.TabIndex = 5;
      // 
      // SpinEditGridFontSize
      // 
      this.SpinEditGridFontSize.EditValue = new decimal(new int[] {825, 0, 0, 131072});
      this.SpinEditGridFontSize.Location = new System.Drawing.Point(88, 137);
      this.SpinEditGridFontSize.MaximumSize = new System.Drawing.Size(80, 0);
      this.SpinEditGridFontSize.MinimumSize = new System.Drawing.Size(80, 0);
      this.SpinEditGridFontSize.Name = "SpinEditGridFontSize";
      this.SpinEditGridFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.SpinEditGridFontSize.Properties.Mask.EditMask = "f2";
      this.SpinEditGridFontSize.Size = new System.Drawing.Size(80, 20);
      this.SpinEditGridFontSize.StyleController = this.LayoutControlPage;
      this.SpinEditGridFontSize.TabIndex = 1;
      // 
      // CheckEditShowTooltipsInTree
      // 
      this.CheckEditShowTooltipsInTree.AutoSizeInLayoutControl = true;
      this.CheckEditShowTooltipsInTree.Location = new System.Drawing.Point(88, 168);
      this.CheckEditShowTooltipsInTree.Name = "CheckEditShowTooltipsInTree";
      this.CheckEditShowTooltipsInTree.Properties.Caption = "&Show Tooltips";
      this.CheckEditShowTooltipsInTree.Size = new System.Drawing.Size(351, 19);
      this.CheckEditShowTooltipsInTree.StyleController = this.LayoutControlPage;
      this.CheckEditShowTooltipsInTree.TabIndex = 2;
      // 
      // ComboBoxEditLanguage
      // 
      this.ComboBoxEditLanguage.Location = new System.Drawing.Point(88, 106);
      this.ComboBoxEditLanguage.MaximumSize = new System.Drawing.Size(300, 0);
      this.ComboBoxEditLanguage.MinimumSize = new System.Drawing.Size(300, 0);
      this.ComboBoxEditLanguage.Name = "ComboBoxEditLanguage";
      this.ComboBoxEditLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ComboBoxEditLanguage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.ComboBoxEditLanguage.Size = new System.Drawing.Size(300, 20);
      this.ComboBoxEditLanguage.StyleController = this.LayoutControlPage;
      this.ComboBoxEditLanguage.TabIndex = 0;
      // 
      // CheckEditShowFolderName
      // 
      this.CheckEditShowFolderName.AutoSizeInLayoutControl = true;
      this.CheckEditShowFolderName.Location = new System.Drawing.Point(88, 137);
      this.CheckEditShowFolderName.Name = "CheckEditShowFolderName";
      this.CheckEditShowFolderName.Properties.Caption = "Show the Folder &Name in the main window title";
      this.CheckEditShowFolderName.Size = new System.Drawing.Size(245, 19);
      this.CheckEditShowFolderName.StyleController = this.LayoutControlPage;
      toolTipTitleItem1.Text = "Show Folder Name in Window Title";
      toolTipItem1.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem1.Appearance.Options.UseImage = true;
      toolTipItem1.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem1.LeftIndent = 6;
      toolTipItem1.Text = "If checked, the parent folder name of the selected connection is shown in the window title.";
      superToolTip1.Items.Add(toolTipTitleItem1);
      superToolTip1.Items.Add(toolTipItem1);
      this.CheckEditShowFolderName.SuperTip = superToolTip1;
      this.CheckEditShowFolderName.TabIndex = 2;
      // 
      // CheckEditShowDescription
      // 
      this.CheckEditShowDescription.AutoSizeInLayoutControl = true;
      this.CheckEditShowDescription.Location = new System.Drawing.Point(88, 106);
      this.CheckEditShowDescription.Name = "CheckEditShowDescription";
      this.CheckEditShowDescription.Properties.Caption = "Show the &Description in the main window title";
      this.CheckEditShowDescription.Size = new System.Drawing.Size(238, 19);
      this.CheckEditShowDescription.StyleController = this.LayoutControlPage;
      toolTipTitleItem2.Text = "Show Description in Window Title";
      toolTipItem2.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem2.Appearance.Options.UseImage = true;
      toolTipItem2.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem2.LeftIndent = 6;
      toolTipItem2.Text = "If checked, the description (if available) of the selected object is shown in the window title.";
      superToolTip2.Items.Add(toolTipTitleItem2);
      superToolTip2.Items.Add(toolTipItem2);
      this.CheckEditShowDescription.SuperTip = superToolTip2;
      this.CheckEditShowDescription.TabIndex = 1;
      // 
      // SpinEditTreeFontSize
      // 
      this.SpinEditTreeFontSize.EditValue = new decimal(new int[] {825, 0, 0, 131072});
      this.SpinEditTreeFontSize.Location = new System.Drawing.Point(88, 292);
      this.SpinEditTreeFontSize.MaximumSize = new System.Drawing.Size(80, 0);
      this.SpinEditTreeFontSize.MinimumSize = new System.Drawing.Size(80, 0);
      this.SpinEditTreeFontSize.Name = "SpinEditTreeFontSize";
      this.SpinEditTreeFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.SpinEditTreeFontSize.Properties.DisplayFormat.FormatString = "f2";
      this.SpinEditTreeFontSize.Properties.EditFormat.FormatString = "f2";
      this.SpinEditTreeFontSize.Properties.Mask.EditMask = "f2";
      this.SpinEditTreeFontSize.Size = new System.Drawing.Size(80, 20);
      this.SpinEditTreeFontSize.StyleController = this.LayoutControlPage;
      this.SpinEditTreeFontSize.TabIndex = 6;
      // 
      // ComboBoxEditAllowFormGlass
      // 
      this.ComboBoxEditAllowFormGlass.EditValue = "Enabled";
      this.ComboBoxEditAllowFormGlass.Location = new System.Drawing.Point(88, 230);
      this.ComboBoxEditAllowFormGlass.MaximumSize = new System.Drawing.Size(150, 0);
      this.ComboBoxEditAllowFormGlass.MinimumSize = new System.Drawing.Size(150, 0);
      this.ComboBoxEditAllowFormGlass.Name = "ComboBoxEditAllowFormGlass";
      this.ComboBoxEditAllowFormGlass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ComboBoxEditAllowFormGlass.Properties.Items.AddRange(new object[] {
            "Disabled",
            "Enabled",
            "Automatic"});
      this.ComboBoxEditAllowFormGlass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.ComboBoxEditAllowFormGlass.Size = new System.Drawing.Size(150, 20);
      this.ComboBoxEditAllowFormGlass.StyleController = this.LayoutControlPage;
      toolTipTitleItem3.Text = "Form glass";
      toolTipItem3.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem3.Appearance.Options.UseImage = true;
      toolTipItem3.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem3.LeftIndent = 6;
      toolTipItem3.Text = "Control whether or not to use form glass window style.";
      toolTipTitleItem4.LeftIndent = 6;
      toolTipTitleItem4.Text = "Disabling form glass is recommended if you run DradaVik on a server OS.";
      superToolTip3.Items.Add(toolTipTitleItem3);
      superToolTip3.Items.Add(toolTipItem3);
      superToolTip3.Items.Add(toolTipSeparatorItem1);
      superToolTip3.Items.Add(toolTipTitleItem4);
      this.ComboBoxEditAllowFormGlass.SuperTip = superToolTip3;
      this.ComboBoxEditAllowFormGlass.TabIndex = 5;
      // 
      // CheckEditForceTreeLine
      // 
      this.CheckEditForceTreeLine.AutoSizeInLayoutControl = true;
      this.CheckEditForceTreeLine.Location = new System.Drawing.Point(88, 230);
      this.CheckEditForceTreeLine.Name = "CheckEditForceTreeLine";
      this.CheckEditForceTreeLine.Properties.Caption = "&Force tree lines";
      this.CheckEditForceTreeLine.Size = new System.Drawing.Size(351, 19);
      this.CheckEditForceTreeLine.StyleController = this.LayoutControlPage;
      toolTipTitleItem5.Text = "Force Tree Lines";
      toolTipItem4.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem4.Appearance.Options.UseImage = true;
      toolTipItem4.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem4.LeftIndent = 6;
      toolTipItem4.Text = "When checked, DradaVik will always draw tree lines, regardless of the selected skin.";
      toolTipTitleItem6.LeftIndent = 6;
      toolTipTitleItem6.Text = "Requires restarting DradaVik.";
      superToolTip4.Items.Add(toolTipTitleItem5);
      superToolTip4.Items.Add(toolTipItem4);
      superToolTip4.Items.Add(toolTipSeparatorItem2);
      superToolTip4.Items.Add(toolTipTitleItem6);
      this.CheckEditForceTreeLine.SuperTip = superToolTip4;
      this.CheckEditForceTreeLine.TabIndex = 4;
      // 
      // CheckEditIncludeDescriptionInTreeSearch
      // 
      this.CheckEditIncludeDescriptionInTreeSearch.AutoSizeInLayoutControl = true;
      this.CheckEditIncludeDescriptionInTreeSearch.Location = new System.Drawing.Point(88, 137);
      this.CheckEditIncludeDescriptionInTreeSearch.Name = "CheckEditIncludeDescriptionInTreeSearch";
      this.CheckEditIncludeDescriptionInTreeSearch.Properties.Caption = "Include &description in search";
      this.CheckEditIncludeDescriptionInTreeSearch.Size = new System.Drawing.Size(351, 19);
      this.CheckEditIncludeDescriptionInTreeSearch.StyleController = this.LayoutControlPage;
      toolTipTitleItem7.Text = "Include Description in Search";
      toolTipItem5.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem5.Appearance.Options.UseImage = true;
      toolTipItem5.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem5.LeftIndent = 6;
      toolTipItem5.Text = "When checked, DradaVik will include the description field text in the search.";
      superToolTip5.Items.Add(toolTipTitleItem7);
      superToolTip5.Items.Add(toolTipItem5);
      this.CheckEditIncludeDescriptionInTreeSearch.SuperTip = superToolTip5;
      this.CheckEditIncludeDescriptionInTreeSearch.TabIndex = 1;
      // 
      // CheckEditIncludeUriInTreeSearch
      // 
      this.CheckEditIncludeUriInTreeSearch.AutoSizeInLayoutControl = true;
      this.CheckEditIncludeUriInTreeSearch.Location = new System.Drawing.Point(88, 106);
      this.CheckEditIncludeUriInTreeSearch.Name = "CheckEditIncludeUriInTreeSearch";
      this.CheckEditIncludeUriInTreeSearch.Properties.Caption = "Include &URI (computer name or URL) in search";
      this.CheckEditIncludeUriInTreeSearch.Size = new System.Drawing.Size(351, 19);
      this.CheckEditIncludeUriInTreeSearch.StyleController = this.LayoutControlPage;
      toolTipTitleItem8.Text = "Include Computer Name / URL in Search";
      toolTipItem6.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem6.Appearance.Options.UseImage = true;
      toolTipItem6.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem6.LeftIndent = 6;
      toolTipItem6.Text = "When checked, DradaVik will include the computer name / URL field text in the search.";
      superToolTip6.Items.Add(toolTipTitleItem8);
      superToolTip6.Items.Add(toolTipItem6);
      this.CheckEditIncludeUriInTreeSearch.SuperTip = superToolTip6;
      this.CheckEditIncludeUriInTreeSearch.TabIndex = 0;
      // 
      // SpinEditConnectionBorderSize
      // 
      this.SpinEditConnectionBorderSize.EditValue = new decimal(new int[] {0, 0, 0, 0});
      this.SpinEditConnectionBorderSize.Location = new System.Drawing.Point(88, 261);
      this.SpinEditConnectionBorderSize.MaximumSize = new System.Drawing.Size(50, 0);
      this.SpinEditConnectionBorderSize.MinimumSize = new System.Drawing.Size(50, 0);
      this.SpinEditConnectionBorderSize.Name = "SpinEditConnectionBorderSize";
      this.SpinEditConnectionBorderSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.SpinEditConnectionBorderSize.Properties.Mask.EditMask = "d";
      this.SpinEditConnectionBorderSize.Size = new System.Drawing.Size(50, 20);
      this.SpinEditConnectionBorderSize.StyleController = this.LayoutControlPage;
      toolTipTitleItem9.Text = "Border size";
      toolTipItem7.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem7.Appearance.Options.UseImage = true;
      toolTipItem7.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem7.LeftIndent = 6;
      toolTipItem7.Text = "Adjust the border size of the colorized connection border.";
      superToolTip7.Items.Add(toolTipTitleItem9);
      superToolTip7.Items.Add(toolTipItem7);
      this.SpinEditConnectionBorderSize.SuperTip = superToolTip7;
      this.SpinEditConnectionBorderSize.TabIndex = 5;
      // 
      // CheckEditColorizeConnection
      // 
      this.CheckEditColorizeConnection.AutoSizeInLayoutControl = true;
      this.CheckEditColorizeConnection.Location = new System.Drawing.Point(88, 230);
      this.CheckEditColorizeConnection.Name = "CheckEditColorizeConnection";
      this.CheckEditColorizeConnection.Properties.Caption = "C&olorize connection border";
      this.CheckEditColorizeConnection.Size = new System.Drawing.Size(351, 19);
      this.CheckEditColorizeConnection.StyleController = this.LayoutControlPage;
      toolTipTitleItem10.Text = "Colorize Connection Border";
      toolTipItem8.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem8.Appearance.Options.UseImage = true;
      toolTipItem8.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem8.LeftIndent = 6;
      toolTipItem8.Text = "When checked, DradaVik will show a coloized border around the connection area.";
      toolTipTitleItem11.LeftIndent = 6;
      toolTipTitleItem11.Text = "Connections with the default color (black) will not be colorized.";
      superToolTip8.Items.Add(toolTipTitleItem10);
      superToolTip8.Items.Add(toolTipItem8);
      superToolTip8.Items.Add(toolTipSeparatorItem3);
      superToolTip8.Items.Add(toolTipTitleItem11);
      this.CheckEditColorizeConnection.SuperTip = superToolTip8;
      this.CheckEditColorizeConnection.TabIndex = 4;
      // 
      // CheckEditColorizeTree
      // 
      this.CheckEditColorizeTree.AutoSizeInLayoutControl = true;
      this.CheckEditColorizeTree.Location = new System.Drawing.Point(88, 199);
      this.CheckEditColorizeTree.Name = "CheckEditColorizeTree";
      this.CheckEditColorizeTree.Properties.Caption = "Colorize tree &items";
      this.CheckEditColorizeTree.Size = new System.Drawing.Size(351, 19);
      this.CheckEditColorizeTree.StyleController = this.LayoutControlPage;
      toolTipTitleItem12.Text = "Colorize Tree Items";
      toolTipItem9.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem9.Appearance.Options.UseImage = true;
      toolTipItem9.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem9.LeftIndent = 6;
      toolTipItem9.Text = "When checked, DradaVik will colorize the tree items.";
      superToolTip9.Items.Add(toolTipTitleItem12);
      superToolTip9.Items.Add(toolTipItem9);
      this.CheckEditColorizeTree.SuperTip = superToolTip9;
      this.CheckEditColorizeTree.TabIndex = 3;
      // 
      // CheckEditColorizeTab
      // 
      this.CheckEditColorizeTab.AutoSizeInLayoutControl = true;
      this.CheckEditColorizeTab.Location = new System.Drawing.Point(88, 199);
      this.CheckEditColorizeTab.Name = "CheckEditColorizeTab";
      this.CheckEditColorizeTab.Properties.Caption = "&Colorize tabs";
      this.CheckEditColorizeTab.Size = new System.Drawing.Size(351, 19);
      this.CheckEditColorizeTab.StyleController = this.LayoutControlPage;
      toolTipTitleItem13.Text = "Colorize Tabs";
      toolTipItem10.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem10.Appearance.Options.UseImage = true;
      toolTipItem10.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem10.LeftIndent = 6;
      toolTipItem10.Text = "When checked, DradaVik will colorize the tab.";
      toolTipTitleItem14.LeftIndent = 6;
      toolTipTitleItem14.Text = "Connections using the default color (black) will not be colorized.";
      superToolTip10.Items.Add(toolTipTitleItem13);
      superToolTip10.Items.Add(toolTipItem10);
      superToolTip10.Items.Add(toolTipSeparatorItem4);
      superToolTip10.Items.Add(toolTipTitleItem14);
      this.CheckEditColorizeTab.SuperTip = superToolTip10;
      this.CheckEditColorizeTab.TabIndex = 3;
      // 
      // CheckEditActiveTabBold
      // 
      this.CheckEditActiveTabBold.AutoSizeInLayoutControl = true;
      this.CheckEditActiveTabBold.Location = new System.Drawing.Point(88, 106);
      this.CheckEditActiveTabBold.Name = "CheckEditActiveTabBold";
      this.CheckEditActiveTabBold.Properties.Caption = "&Display active tab caption bold";
      this.CheckEditActiveTabBold.Size = new System.Drawing.Size(351, 19);
      this.CheckEditActiveTabBold.StyleController = this.LayoutControlPage;
      toolTipTitleItem15.Text = "Display Active Tab Caption Bold";
      toolTipItem11.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem11.Appearance.Options.UseImage = true;
      toolTipItem11.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem11.LeftIndent = 6;
      toolTipItem11.Text = "When checked, DradaVik will display the caption of the active tab bold.";
      superToolTip11.Items.Add(toolTipTitleItem15);
      superToolTip11.Items.Add(toolTipItem11);
      this.CheckEditActiveTabBold.SuperTip = superToolTip11;
      this.CheckEditActiveTabBold.TabIndex = 0;
      // 
      // CheckEditHideTabBar
      // 
      this.CheckEditHideTabBar.AutoSizeInLayoutControl = true;
      this.CheckEditHideTabBar.Location = new System.Drawing.Point(88, 168);
      this.CheckEditHideTabBar.Name = "CheckEditHideTabBar";
      this.CheckEditHideTabBar.Properties.Caption = "Hide the &tab bar";
      this.CheckEditHideTabBar.Size = new System.Drawing.Size(351, 19);
      this.CheckEditHideTabBar.StyleController = this.LayoutControlPage;
      toolTipTitleItem16.Text = "Hide Tab Bar";
      toolTipItem12.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem12.Appearance.Options.UseImage = true;
      toolTipItem12.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem12.LeftIndent = 6;
      toolTipItem12.Text = "When checked, the tab bar is hidden. Switching between connections can only be done using the navigation panel.";
      toolTipTitleItem17.LeftIndent = 6;
      toolTipTitleItem17.Text = "If you want to hide the tab bar you need to enable the \"Track selection in tab bar\" setting (in Mouse Events).";
      superToolTip12.Items.Add(toolTipTitleItem16);
      superToolTip12.Items.Add(toolTipItem12);
      superToolTip12.Items.Add(toolTipSeparatorItem5);
      superToolTip12.Items.Add(toolTipTitleItem17);
      this.CheckEditHideTabBar.SuperTip = superToolTip12;
      this.CheckEditHideTabBar.TabIndex = 2;
      // 
      // CheckEditHideStatusBar
      // 
      this.CheckEditHideStatusBar.AutoSizeInLayoutControl = true;
      this.CheckEditHideStatusBar.Location = new System.Drawing.Point(88, 199);
      this.CheckEditHideStatusBar.Name = "CheckEditHideStatusBar";
      this.CheckEditHideStatusBar.Properties.Caption = "Hide the &Status Bar";
      this.CheckEditHideStatusBar.Size = new System.Drawing.Size(115, 19);
      this.CheckEditHideStatusBar.StyleController = this.LayoutControlPage;
      toolTipTitleItem18.Text = "Hide Status Bar";
      toolTipItem13.Appearance.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem13.Appearance.Options.UseImage = true;
      toolTipItem13.Image = ResourceCatalog.StatusInformation_16x16;
      toolTipItem13.LeftIndent = 6;
      toolTipItem13.Text = "When checked, the status bar in the main window is not shown.";
      superToolTip13.Items.Add(toolTipTitleItem18);
      superToolTip13.Items.Add(toolTipItem13);
      this.CheckEditHideStatusBar.SuperTip = superToolTip13;
      this.CheckEditHideStatusBar.TabIndex = 4;
      // 
      // LayoutControlGroupMain
      // 
      this.LayoutControlGroupMain.AppearanceItemCaption.Options.UseTextOptions = true;
      this.LayoutControlGroupMain.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.LayoutControlGroupMain.CustomizationFormText = "LayoutControlGroupMain";
      this.LayoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.LayoutControlGroupMain.GroupBordersVisible = false;
      this.LayoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
            this.EmptySpaceItemInfo});
      this.LayoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlGroupMain.Name = "LayoutControlGroupMain";
      this.LayoutControlGroupMain.OptionsItemText.TextToControlDistance = 10;
      this.LayoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.LayoutControlGroupMain.Size = new System.Drawing.Size(463, 346);
      this.LayoutControlGroupMain.TextVisible = false;
      // 
      // tabbedControlGroup1
      // 
      this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
      this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 64);
      this.tabbedControlGroup1.Name = "tabbedControlGroup1";
      this.tabbedControlGroup1.SelectedTabPage = this.LayoutControlGroupGeneral;
      this.tabbedControlGroup1.SelectedTabPageIndex = 0;
      this.tabbedControlGroup1.Size = new System.Drawing.Size(463, 282);
      this.tabbedControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlGroupGeneral,
            this.LayoutControlGroupLanguage,
            this.LayoutControlGroupTabs,
            this.LayoutControlGroupNavigationTree,
            this.LayoutControlGroupAppearance});
      // 
      // LayoutControlGroupGeneral
      // 
      this.LayoutControlGroupGeneral.CustomizationFormText = "General";
      this.LayoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemShowDescription,
            this.LayoutControlItemShowFolderName,
            this.LayoutControlItemHideStatusbar,
            this.LayoutControlItemAllowFormGlass,
            this.emptySpaceItem1,
            this.LayoutControlItemAllowAnimation});
      this.LayoutControlGroupGeneral.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlGroupGeneral.Name = "LayoutControlGroupGeneral";
      this.LayoutControlGroupGeneral.Size = new System.Drawing.Size(431, 228);
      this.LayoutControlGroupGeneral.Text = "&General";
      // 
      // LayoutControlItemShowDescription
      // 
      this.LayoutControlItemShowDescription.Control = this.CheckEditShowDescription;
      this.LayoutControlItemShowDescription.CustomizationFormText = " ";
      this.LayoutControlItemShowDescription.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlItemShowDescription.Name = "LayoutControlItemShowDescription";
      this.LayoutControlItemShowDescription.Size = new System.Drawing.Size(431, 31);
      this.LayoutControlItemShowDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemShowDescription.Text = " ";
      this.LayoutControlItemShowDescription.TextSize = new System.Drawing.Size(58, 13);
      // 
      // LayoutControlItemShowFolderName
      // 
      this.LayoutControlItemShowFolderName.Control = this.CheckEditShowFolderName;
      this.LayoutControlItemShowFolderName.CustomizationFormText = " ";
      this.LayoutControlItemShowFolderName.Location = new System.Drawing.Point(0, 31);
      this.LayoutControlItemShowFolderName.Name = "LayoutControlItemShowFolderName";
      this.LayoutControlItemShowFolderName.Size = new System.Drawing.Size(431, 31);
      this.LayoutControlItemShowFolderName.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemShowFolderName.Text = " ";
      this.LayoutControlItemShowFolderName.TextSize = new System.Drawing.Size(58, 13);
      // 
      // LayoutControlItemHideStatusbar
      // 
      this.LayoutControlItemHideStatusbar.Control = this.CheckEditHideStatusBar;
      this.LayoutControlItemHideStatusbar.CustomizationFormText = " ";
      this.LayoutControlItemHideStatusbar.Location = new System.Drawing.Point(0, 93);
      this.LayoutControlItemHideStatusbar.Name = "LayoutControlItemHideStatusbar";
      this.LayoutControlItemHideStatusbar.Size = new System.Drawing.Size(431, 31);
      this.LayoutControlItemHideStatusbar.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemHideStatusbar.Text = " ";
      this.LayoutControlItemHideStatusbar.TextSize = new System.Drawing.Size(58, 13);
      // 
      // LayoutControlItemAllowFormGlass
      // 
      this.LayoutControlItemAllowFormGlass.Control = this.ComboBoxEditAllowFormGlass;
      this.LayoutControlItemAllowFormGlass.CustomizationFormText = "&Form glass:";
      this.LayoutControlItemAllowFormGlass.Location = new System.Drawing.Point(0, 124);
      this.LayoutControlItemAllowFormGlass.Name = "LayoutControlItemAllowFormGlass";
      this.LayoutControlItemAllowFormGlass.Size = new System.Drawing.Size(431, 32);
      this.LayoutControlItemAllowFormGlass.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemAllowFormGlass.Text = "&Form Glass:";
      this.LayoutControlItemAllowFormGlass.TextSize = new System.Drawing.Size(58, 13);
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 156);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(431, 72);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // LayoutControlItemAllowAnimation
      // 
      this.LayoutControlItemAllowAnimation.Control = this.CheckEditAllowAnimation;
      this.LayoutControlItemAllowAnimation.CustomizationFormText = " ";
      this.LayoutControlItemAllowAnimation.Location = new System.Drawing.Point(0, 62);
      this.LayoutControlItemAllowAnimation.Name = "LayoutControlItemAllowAnimation";
      this.LayoutControlItemAllowAnimation.Size = new System.Drawing.Size(431, 31);
      this.LayoutControlItemAllowAnimation.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemAllowAnimation.Text = " ";
      this.LayoutControlItemAllowAnimation.TextSize = new System.Drawing.Size(58, 13);
      // 
      // LayoutControlGroupLanguage
      // 
      this.LayoutControlGroupLanguage.CustomizationFormText = "Language";
      this.LayoutControlGroupLanguage.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemLanguage,
            this.layoutControlItem4,
            this.layoutControlItem5});
      this.LayoutControlGroupLanguage.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlGroupLanguage.Name = "LayoutControlGroupLanguage";
      this.LayoutControlGroupLanguage.Size = new System.Drawing.Size(431, 228);
      this.LayoutControlGroupLanguage.Text = "&Language";
      // 
      // LayoutControlItemLanguage
      // 
      this.LayoutControlItemLanguage.Control = this.ComboBoxEditLanguage;
      this.LayoutControlItemLanguage.CustomizationFormText = "&Language:";
      this.LayoutControlItemLanguage.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlItemLanguage.Name = "LayoutControlItemLanguage";
      this.LayoutControlItemLanguage.Size = new System.Drawing.Size(431, 32);
      this.LayoutControlItemLanguage.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemLanguage.Text = "&Language:";
      this.LayoutControlItemLanguage.TextSize = new System.Drawing.Size(58, 13);
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.LabelControlLanguageInfo;
      this.layoutControlItem4.CustomizationFormText = " ";
      this.layoutControlItem4.Location = new System.Drawing.Point(0, 32);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(431, 51);
      this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem4.Text = " ";
      this.layoutControlItem4.TextSize = new System.Drawing.Size(58, 13);
      // 
      // layoutControlItem5
      // 
      this.layoutControlItem5.Control = this.hyperLinkEdit1;
      this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
      this.layoutControlItem5.Location = new System.Drawing.Point(0, 83);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new System.Drawing.Size(431, 145);
      this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
      this.layoutControlItem5.Text = " ";
      this.layoutControlItem5.TextSize = new System.Drawing.Size(58, 13);
      // 
      // LayoutControlGroupTabs
      // 
      this.LayoutControlGroupTabs.CustomizationFormText = "Tabs";
      this.LayoutControlGroupTabs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemBorderSize,
            this.LayoutControlItemActiveTabBold,
            this.LayoutControlItemColorizeTab,
            this.LayoutControlItemHideTabBar,
            this.LayoutControlItemColorizeConnection,
            this.emptySpaceItem3,
            this.LayoutControlItemShowTaskbarThumbnails});
      this.LayoutControlGroupTabs.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlGroupTabs.Name = "LayoutControlGroupTabs";
      this.LayoutControlGroupTabs.Size = new System.Drawing.Size(431, 228);
      this.LayoutControlGroupTabs.Text = "&Tabs";
      // 
      // LayoutControlItemBorderSize
      // 
      this.LayoutControlItemBorderSize.Control = this.SpinEditConnectionBorderSize;
      this.LayoutControlItemBorderSize.CustomizationFormText = "Connection &border size:";
      this.LayoutControlItemBorderSize.Location = new System.Drawing.Point(0, 155);
      this.LayoutControlItemBorderSize.Name = "LayoutControlItemBorderSize";
      this.LayoutControlItemBorderSize.Size = new System.Drawing.Size(431, 32);
      this.LayoutControlItemBorderSize.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemBorderSize.Text = "&Border Size:";
      this.LayoutControlItemBorderSize.TextSize = new System.Drawing.Size(58, 13);
      // 
      // LayoutControlItemActiveTabBold
      // 
      this.LayoutControlItemActiveTabBold.Control = this.CheckEditActiveTabBold;
      this.LayoutControlItemActiveTabBold.CustomizationFormText = " ";
      this.LayoutControlItemActiveTabBold.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlItemActiveTabBold.Name = "LayoutControlItemActiveTabBold";
      this.LayoutControlItemActiveTabBold.Size = new System.Drawing.Size(431, 31);
      this.LayoutControlItemActiveTabBold.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemActiveTabBold.Text = " ";
      this.LayoutControlItemActiveTabBold.TextSize = new System.Drawing.Size(58, 13);
      // 
      // LayoutControlItemColorizeTab
      // 
      this.LayoutControlItemColorizeTab.Control = this.CheckEditColorizeTab;
      this.LayoutControlItemColorizeTab.CustomizationFormText = " ";
      this.LayoutControlItemColorizeTab.Location = new System.Drawing.Point(0, 93);
      this.LayoutControlItemColorizeTab.Name = "LayoutControlItemColorizeTab";
      this.LayoutControlItemColorizeTab.Size = new System.Drawing.Size(431, 31);
      this.LayoutControlItemColorizeTab.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemColorizeTab.Text = " ";
      this.LayoutControlItemColorizeTab.TextSize = new System.Drawing.Size(58, 13);
      // 
      // LayoutControlItemHideTabBar
      // 
      this.LayoutControlItemHideTabBar.Control = this.CheckEditHideTabBar;
      this.LayoutControlItemHideTabBar.CustomizationFormText = " ";
      this.LayoutControlItemHideTabBar.Location = new System.Drawing.Point(0, 62);
      this.LayoutControlItemHideTabBar.Name = "LayoutControlItemHideTabBar";
      this.LayoutControlItemHideTabBar.Size = new System.Drawing.Size(431, 31);
      this.LayoutControlItemHideTabBar.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemHideTabBar.Text = " ";
      this.LayoutControlItemHideTabBar.TextSize = new System.Drawing.Size(58, 13);
      // 
      // LayoutControlItemColorizeConnection
      // 
      this.LayoutControlItemColorizeConnection.Control = this.CheckEditColorizeConnection;
      this.LayoutControlItemColorizeConnection.CustomizationFormText = " ";
      this.LayoutControlItemColorizeConnection.Location = new System.Drawing.Point(0, 124);
      this.LayoutControlItemColorizeConnection.Name = "LayoutControlItemColorizeConnection";
      this.LayoutControlItemColorizeConnection.Size = new System.Drawing.Size(431, 31);
      this.LayoutControlItemColorizeConnection.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemColorizeConnection.Text = " ";
      this.LayoutControlItemColorizeConnection.TextSize = new System.Drawing.Size(58, 13);
      // 
      // emptySpaceItem3
      // 
      this.emptySpaceItem3.AllowHotTrack = false;
      this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
      this.emptySpaceItem3.Location = new System.Drawing.Point(0, 187);
      this.emptySpaceItem3.Name = "emptySpaceItem3";
      this.emptySpaceItem3.Size = new System.Drawing.Size(431, 41);
      this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
      // 
      // LayoutControlItemShowTaskbarThumbnails
      // 
      this.LayoutControlItemShowTaskbarThumbnails.Control = this.CheckEditShowTaskbarThumbnails;
      this.LayoutControlItemShowTaskbarThumbnails.CustomizationFormText = " ";
      this.LayoutControlItemShowTaskbarThumbnails.Location = new System.Drawing.Point(0, 31);
      this.LayoutControlItemShowTaskbarThumbnails.Name = "LayoutControlItemShowTaskbarThumbnails";
      this.LayoutControlItemShowTaskbarThumbnails.Size = new System.Drawing.Size(431, 31);
      this.LayoutControlItemShowTaskbarThumbnails.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemShowTaskbarThumbnails.Text = " ";
      this.LayoutControlItemShowTaskbarThumbnails.TextSize = new System.Drawing.Size(58, 13);
      // 
      // LayoutControlGroupNavigationTree
      // 
      this.LayoutControlGroupNavigationTree.CustomizationFormText = "Navigation Tree";
      this.LayoutControlGroupNavigationTree.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemColorizeTree,
            this.layoutControlItem1,
            this.LayoutControlItemIncludeUriInTreeSearch,
            this.LayoutControlItemIncludeDescriptionInTreeSearch,
            this.LayoutControlItemTreeFontSize,
            this.LayoutControlItemShowTooltipsInTree,
            this.layoutControlItem2,
            this.emptySpaceItem4});
      this.LayoutControlGroupNavigationTree.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlGroupNavigationTree.Name = "LayoutControlGroupNavigationTree";
      this.LayoutControlGroupNavigationTree.Size = new System.Drawing.Size(431, 228);
      this.LayoutControlGroupNavigationTree.Text = "&Navigation";
      // 
      // LayoutControlItemColorizeTree
      // 
      this.LayoutControlItemColorizeTree.Control = this.CheckEditColorizeTree;
      this.LayoutControlItemColorizeTree.CustomizationFormText = " ";
      this.LayoutControlItemColorizeTree.Location = new System.Drawing.Point(0, 93);
      this.LayoutControlItemColorizeTree.Name = "LayoutControlItemColorizeTree";
      this.LayoutControlItemColorizeTree.Size = new System.Drawing.Size(431, 31);
      this.LayoutControlItemColorizeTree.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemColorizeTree.Text = " ";
      this.LayoutControlItemColorizeTree.TextSize = new System.Drawing.Size(58, 13);
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.CheckEditForceTreeLine;
      this.layoutControlItem1.CustomizationFormText = " ";
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 124);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(431, 31);
      this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem1.Text = " ";
      this.layoutControlItem1.TextSize = new System.Drawing.Size(58, 13);
      // 
      // LayoutControlItemIncludeUriInTreeSearch
      // 
      this.LayoutControlItemIncludeUriInTreeSearch.Control = this.CheckEditIncludeUriInTreeSearch;
      this.LayoutControlItemIncludeUriInTreeSearch.CustomizationFormText = " ";
      this.LayoutControlItemIncludeUriInTreeSearch.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlItemIncludeUriInTreeSearch.Name = "LayoutControlItemIncludeUriInTreeSearch";
      this.LayoutControlItemIncludeUriInTreeSearch.Size = new System.Drawing.Size(431, 31);
      this.LayoutControlItemIncludeUriInTreeSearch.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemIncludeUriInTreeSearch.Text = " ";
      this.LayoutControlItemIncludeUriInTreeSearch.TextSize = new System.Drawing.Size(58, 13);
      // 
      // LayoutControlItemIncludeDescriptionInTreeSearch
      // 
      this.LayoutControlItemIncludeDescriptionInTreeSearch.Control = this.CheckEditIncludeDescriptionInTreeSearch;
      this.LayoutControlItemIncludeDescriptionInTreeSearch.CustomizationFormText = " ";
      this.LayoutControlItemIncludeDescriptionInTreeSearch.Location = new System.Drawing.Point(0, 31);
      this.LayoutControlItemIncludeDescriptionInTreeSearch.Name = "LayoutControlItemIncludeDescriptionInTreeSearch";
      this.LayoutControlItemIncludeDescriptionInTreeSearch.Size = new System.Drawing.Size(431, 31);
      this.LayoutControlItemIncludeDescriptionInTreeSearch.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemIncludeDescriptionInTreeSearch.Text = " ";
      this.LayoutControlItemIncludeDescriptionInTreeSearch.TextSize = new System.Drawing.Size(58, 13);
      // 
      // LayoutControlItemTreeFontSize
      // 
      this.LayoutControlItemTreeFontSize.Control = this.SpinEditTreeFontSize;
      this.LayoutControlItemTreeFontSize.CustomizationFormText = "Font Si&ze:";
      this.LayoutControlItemTreeFontSize.Location = new System.Drawing.Point(0, 186);
      this.LayoutControlItemTreeFontSize.Name = "LayoutControlItemTreeFontSize";
      this.LayoutControlItemTreeFontSize.Size = new System.Drawing.Size(431, 32);
      this.LayoutControlItemTreeFontSize.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemTreeFontSize.Text = "Font Si&ze:";
      this.LayoutControlItemTreeFontSize.TextSize = new System.Drawing.Size(58, 13);
      // 
      // LayoutControlItemShowTooltipsInTree
      // 
      this.LayoutControlItemShowTooltipsInTree.Control = this.CheckEditShowTooltipsInTree;
      this.LayoutControlItemShowTooltipsInTree.CustomizationFormText = " ";
      this.LayoutControlItemShowTooltipsInTree.Location = new System.Drawing.Point(0, 62);
      this.LayoutControlItemShowTooltipsInTree.Name = "LayoutControlItemShowTooltipsInTree";
      this.LayoutControlItemShowTooltipsInTree.Size = new System.Drawing.Size(431, 31);
      this.LayoutControlItemShowTooltipsInTree.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemShowTooltipsInTree.Text = " ";
      this.LayoutControlItemShowTooltipsInTree.TextSize = new System.Drawing.Size(58, 13);
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.CheckEditTreePixelScrolling;
      this.layoutControlItem2.CustomizationFormText = " ";
      this.layoutControlItem2.Location = new System.Drawing.Point(0, 155);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(431, 31);
      this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem2.Text = " ";
      this.layoutControlItem2.TextSize = new System.Drawing.Size(58, 13);
      // 
      // emptySpaceItem4
      // 
      this.emptySpaceItem4.AllowHotTrack = false;
      this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
      this.emptySpaceItem4.Location = new System.Drawing.Point(0, 218);
      this.emptySpaceItem4.Name = "emptySpaceItem4";
      this.emptySpaceItem4.Size = new System.Drawing.Size(431, 10);
      this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
      // 
      // LayoutControlGroupAppearance
      // 
      this.LayoutControlGroupAppearance.CustomizationFormText = "G&rids";
      this.LayoutControlGroupAppearance.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItemGridFontSize,
            this.layoutControlItem3,
            this.emptySpaceItem2});
      this.LayoutControlGroupAppearance.Location = new System.Drawing.Point(0, 0);
      this.LayoutControlGroupAppearance.Name = "LayoutControlGroupAppearance";
      this.LayoutControlGroupAppearance.Size = new System.Drawing.Size(431, 228);
      this.LayoutControlGroupAppearance.Text = "&Lists";
      // 
      // LayoutControlItemGridFontSize
      // 
      this.LayoutControlItemGridFontSize.Control = this.SpinEditGridFontSize;
      this.LayoutControlItemGridFontSize.CustomizationFormText = "&Font Size:";
      this.LayoutControlItemGridFontSize.Location = new System.Drawing.Point(0, 31);
      this.LayoutControlItemGridFontSize.Name = "LayoutControlItemGridFontSize";
      this.LayoutControlItemGridFontSize.Size = new System.Drawing.Size(431, 32);
      this.LayoutControlItemGridFontSize.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.LayoutControlItemGridFontSize.Text = "&Font Size:";
      this.LayoutControlItemGridFontSize.TextSize = new System.Drawing.Size(58, 13);
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this.CheckEditGridPixelScrolling;
      this.layoutControlItem3.CustomizationFormText = " ";
      this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(431, 31);
      this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem3.Text = " ";
      this.layoutControlItem3.TextSize = new System.Drawing.Size(58, 13);
      // 
      // emptySpaceItem2
      // 
      this.emptySpaceItem2.AllowHotTrack = false;
      this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
      this.emptySpaceItem2.Location = new System.Drawing.Point(0, 63);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(431, 165);
      this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
      // 
      // EmptySpaceItemInfo
      // 
      this.EmptySpaceItemInfo.AllowHotTrack = false;
      this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
      this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
      this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.EmptySpaceItemInfo.CustomizationFormText = "Use the below settings to tweak the DradaVik user interface:";
      this.EmptySpaceItemInfo.Image = ResourceCatalog.PageUserInterface_48x48;
      this.EmptySpaceItemInfo.ImageToTextDistance = 10;
      this.EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
      this.EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
      this.EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
      this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
      this.EmptySpaceItemInfo.Size = new System.Drawing.Size(463, 64);
      this.EmptySpaceItemInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
      this.EmptySpaceItemInfo.Text = "Tweak general user interface settings in DradaVik, such as language, fonts, colors and appearance.";
      this.EmptySpaceItemInfo.TextSize = new System.Drawing.Size(58, 0);
      this.EmptySpaceItemInfo.TextVisible = true;
      // 
      // UserInterfacePage
      // 
      this.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.Appearance.Options.UseFont = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.LayoutControlPage);
      this.Name = "UserInterfacePage";
      this.Controls.SetChildIndex(this.LayoutControlPage, 0);
      ((System.ComponentModel.ISupportInitialize)(this.PopupMenuBulkEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlPage)).EndInit();
      this.LayoutControlPage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditAllowAnimation.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowTaskbarThumbnails.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditGridPixelScrolling.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditTreePixelScrolling.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SpinEditGridFontSize.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowTooltipsInTree.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditLanguage.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowFolderName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditShowDescription.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SpinEditTreeFontSize.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ComboBoxEditAllowFormGlass.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditForceTreeLine.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditIncludeDescriptionInTreeSearch.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditIncludeUriInTreeSearch.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SpinEditConnectionBorderSize.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditColorizeConnection.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditColorizeTree.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditColorizeTab.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditActiveTabBold.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditHideTabBar.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CheckEditHideStatusBar.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupGeneral)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowDescription)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowFolderName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHideStatusbar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAllowFormGlass)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemAllowAnimation)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupLanguage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemLanguage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupTabs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemBorderSize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemActiveTabBold)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemColorizeTab)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemHideTabBar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemColorizeConnection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowTaskbarThumbnails)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupNavigationTree)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemColorizeTree)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIncludeUriInTreeSearch)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemIncludeDescriptionInTreeSearch)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemTreeFontSize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemShowTooltipsInTree)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroupAppearance)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItemGridFontSize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItemInfo)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
