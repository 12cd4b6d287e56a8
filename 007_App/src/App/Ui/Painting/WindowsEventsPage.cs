/*
 * Provides the property page that edits one Windows events connection object: the computer names
 * to query, a display name with color and icon, and a description. The constructor builds the
 * controls and then adjusts the host editor and registers three bulk-edit overrides. The host page
 * then calls LoadLanguageAndResources for the captions and SetPageFromObject to fill the editors.
 * Before saving it calls ValidatePage, and then UpdateObjectFromPage to copy the editors back into
 * the object. The inherited EditMode is the shared state: it picks the host editor's add or edit
 * mode on load and chooses the validation and save paths. UriEditor_UriChanged can switch it
 * between Single and BulkAdd.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Dialogs;
using App.Import.Settings2;
using App.ObjectMetadata;
using App.PortForwarding;
using App.Resources;
using App.SimpleButtons;
using App.Vnc.Pages;
using App.Web.Pages;
using gallelia.DradaVik;
using gallelia.DradaVik.Controls;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using ns33;
using Resources;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using UiHelpers;

namespace App.Ui.Painting
{
  /// <summary>
  /// Page bound to a RoyalWindowsEventsConnection. It builds on PropertyPageBase, whose EditMode,
  /// ErrorMessage, override list and BulkAddUriList the overrides below read and set.
  /// </summary>
  internal class WindowsEventsPage : PropertyPageBase
  {
    /// <summary>
    /// Looked up once in the constructor by plugin id. SetPageFromObject uses its ActiveIcon16 as
    /// the default icon of the name field.
    /// </summary>
    private readonly WindowsEventsPlugin windowsEventsPlugin;
    /// <summary>
    /// Container that owns the bar manager; Dispose releases it together with the page.
    /// </summary>
    private IContainer pageComponents;
    private LayoutControl LayoutControlPage;
    private TextEdit TextEditDescription;
    private LayoutControlGroup Root;
    private EmptySpaceItem emptySpaceItem4;
    private LayoutControlItem LayoutControlItemDescription;
    private BarManager pageBarManager;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private EmptySpaceItem EmptySpaceItemInfo;
    /// <summary>
    /// Host field. Its UriList, EditMode and InsertMode decide in UriEditor_UriChanged whether the
    /// page stays on one object or switches to bulk add.
    /// </summary>
    private RoyalObjectUriEditor UriEditor;
    /// <summary>
    /// Name field. It also carries the color and image pickers and the PreviousText that validation
    /// compares against.
    /// </summary>
    private DisplayNameButtonEdit DisplayName;
    private LayoutControlItem LayoutControlItemDisplayName;
    private LayoutControlItem LayoutControlItemURI;
    private ObjectMetadataView objectMetadataView1;
    private LayoutControlItem layoutControlItem3;
    private LabelControl LabelControlMEInfo;
    private LayoutControlItem layoutControlItem1;
    private ImageTextSimpleButton RoyalImageButtonConfigME;
    private LayoutControlItem layoutControlItem2;

    /// <summary>
    /// InitializePageComponents must run first because the following lines configure the controls
    /// it creates. Its settings come later, so they replace the designer values: InsertMode goes
    /// from Separate to Combined, and multiple entries and the network browser go from false to
    /// true.
    /// </summary>
    public WindowsEventsPage()
    {
      InitializePageComponents();
      windowsEventsPlugin = PluginManager.Instance.FindPluginById(WindowsEventsPlugin.pluginGuid) as WindowsEventsPlugin;
      DisplayName.ResetButtons();
      UriEditor.Initialize();
      // With Combined mode, UriEditor_UriChanged takes its second branch. The name is then never
      // locked and the page does not switch to BulkAdd by itself.
      UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Combined;
      UriEditor.ConnectionAllowsMultipleEntries = true;
      UriEditor.ShowNetworkBrowser = true;
      // Registers the bulk-edit overrides whose ids OnOverrideChanged matches. The third argument
      // holds the matching connection property names: the color override covers both Color and
      // ColorFromParent, and the icon override covers CustomImage.
      AddOverride("Color", Localizer.Translate("Color"), "Color,ColorFromParent", false);
      AddOverride("Icon", Localizer.Translate("Icon"), "CustomImage", false);
      // The same string serves as the override id and as the property name. Its caption comes from
      // the accelerated label with the "&" removed.
      string descriptionId = "Description";
      AddOverride(descriptionId, Localizer.Translate("&Description").StripAccelerator(), descriptionId, false);
    }

    /// <summary>
    /// Base resources load first, and then this page's captions, banner and tooltips are replaced
    /// with translated text. Until this runs, the English text set in InitializePageComponents
    /// stays visible.
    /// </summary>
    public override void LoadLanguageAndResources()
    {
      base.LoadLanguageAndResources();
      EmptySpaceItemInfo.Image = global::ns33.PluginResources.RoyalWindowsEventsConnection_48x48;
      EmptySpaceItemInfo.Text = Localizer.Translate("The Windows Events View allows you to display and analyze Windows Event Log entries. You may specify multiple different hosts and display the results in one consolidated view.");
      LayoutControlItemDisplayName.Text = Localizer.Translate("Display &Name").AppendColon();
      // The name and computer name captions are made bold because ValidatePage treats both as
      // required in single-object mode.
      LayoutControlItemDisplayName.AppearanceItemCaption.Font = FontHelper.GetBoldFont(LayoutControlItemDisplayName.AppearanceItemCaption.Font);
      LayoutControlItemURI.Text = Localizer.Translate("&Computer Name").AppendColon();
      // The bold font is derived from the display-name caption font, not the URI caption's own, so
      // both required captions end up with the same font.
      LayoutControlItemURI.AppearanceItemCaption.Font = FontHelper.GetBoldFont(LayoutControlItemDisplayName.AppearanceItemCaption.Font);
      UriEditor.HeaderImage = global::ns33.PluginResources.RoyalWindowsEventsConnection_48x48;
      UriEditor.EntryType = Localizer.Translate("computer names or IP addresses");
      UriEditor.MultiEntriesHint = string.Empty;
      // Builds the host tooltip: the caption as its title, a body with a blank line between its
      // two sentences, a status image, and a required-field footer.
      UriEditor.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Computer Name").StripAccelerator(), Localizer.Format("You can also enter multiple computers (server1;server2;...){0}{0}Click the browse button (...) for more options.", Environment.NewLine), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("This is a required field."), "");
      FieldConfigurator.ConfigureDescriptionField(TextEditDescription, LayoutControlItemDescription);
    }

    /// <summary>
    /// The type test runs before the base call, so a wrong object throws before any base state is
    /// set. A null argument also fails the test, and then GetType on it throws a
    /// NullReferenceException instead of this message.
    /// </summary>
    public override void SetPageFromObject(object dataObject)
    {
      if (!(dataObject is RoyalDocumentLibrary.RoyalWindowsEventsConnection))
      {
        throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWindowsEventsConnection\" object.".FormatWith(dataObject.GetType().Name));
      }
      base.SetPageFromObject(dataObject);
      RoyalDocumentLibrary.RoyalWindowsEventsConnection connection = (RoyalDocumentLibrary.RoyalWindowsEventsConnection) dataObject;
      // PreviousText records the loaded name. Validate uses it to skip the duplicate-name check
      // when the name is unchanged.
      DisplayName.PreviousText = connection.Name;
      DisplayName.Text = connection.Name;
      // Passes the object's own color, its parent's display color and the inherit flag, so the
      // picker can show either the own color or the inherited one.
      DisplayName.SetColors(connection.Color, RoyalObjectExtensions.GetDisplayColor(connection.GetParent()), connection.ColorFromParent);
      // The plugin icon is set first as the default, and then the stored custom image of the
      // connection is loaded.
      DisplayName.SetImage(windowsEventsPlugin.ActiveIcon16);
      DisplayName.LoadImage(connection.CustomImage);
      UriEditor.Text = connection.URI;
      // Only Single and BulkAdd put the host editor into Add mode; every other page mode uses
      // Edit. UriEditor_UriChanged reacts only in Add mode, so edits to existing or imported
      // objects never switch the page into bulk add.
      UriEditor.EditMode = (EditMode == PageEditMode.Single || EditMode == PageEditMode.BulkAdd) ? RoyalObjectUriEditor.UriEditMode.Add : RoyalObjectUriEditor.UriEditMode.Edit;
      TextEditDescription.Text = connection.Description;
      // Shows the object's metadata; the view holds null from initialization until this point.
      objectMetadataView1.Object = connection;
    }

    /// <summary>
    /// Repeats the type test of SetPageFromObject, because the object is written through the cast
    /// below.
    /// </summary>
    public override void UpdateObjectFromPage(ref object dataObject)
    {
      if (!(dataObject is RoyalDocumentLibrary.RoyalWindowsEventsConnection))
      {
        throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalWindowsEventsConnection\" object.".FormatWith(dataObject.GetType().Name));
      }
      RoyalDocumentLibrary.RoyalWindowsEventsConnection connection = (RoyalDocumentLibrary.RoyalWindowsEventsConnection) dataObject;
      // In bulk add the URI of this object is left alone. The parsed host list goes to the base
      // class through BulkAddUriList instead of the combined text.
      if (EditMode == PageEditMode.BulkAdd)
      {
        BulkAddUriList = UriEditor.UriList;
      }
      else
      {
        // Trimmed before storing, so " srv1 " is saved as "srv1".
        connection.URI = UriEditor.Text.Trim();
      }
      // The remaining fields are written in every mode, even when their bulk-edit override is
      // unchecked. The name is stored untrimmed, although ValidatePage checks only its trimmed
      // length.
      connection.Name = DisplayName.Text;
      connection.ColorFromParent = DisplayName.ColorPickerInheritFromParent;
      connection.Color = DisplayName.GetColorHex();
      connection.CustomImage = DisplayName.GetImageData();
      connection.Description = TextEditDescription.Text;
    }

    /// <summary>
    /// Only the exact, case-sensitive name "URI" is answered, with the live untrimmed host text.
    /// "uri" or any other name gets an empty string.
    /// </summary>
    public override object GetFieldValue(string fieldName)
    {
      if (!(fieldName == "URI"))
      {
        return String.Empty;
      }
      return UriEditor.Text;
    }

    /// <summary>
    /// Locks the two per-object fields, then lets the base class disable the rest.
    /// </summary>
    public override void DisableEditing()
    {
      UriEditor.Enabled = false;
      DisplayName.Properties.ReadOnly = true;
      base.DisableEditing();
    }

    /// <summary>
    /// Name and host identify a single connection, so they are locked when several objects are
    /// edited at once. The name tooltip promises this behavior.
    /// </summary>
    public override void EnterBulkEditMode()
    {
      UriEditor.Enabled = false;
      DisplayName.Properties.ReadOnly = true;
      base.EnterBulkEditMode();
    }

    /// <summary>
    /// Declared with `new`, so it hides the base factory instead of overriding it. Callers must
    /// call it through this type to get this page.
    /// </summary>
    public new static WindowsEventsPage CreatePage()
    {
      return new WindowsEventsPage();
    }

    /// <summary>
    /// Translated title under which this page is listed.
    /// </summary>
    public static string GetDisplayName()
    {
      return Localizer.Translate("Windows Events");
    }

    /// <summary>
    /// Small icon shown next to the page title.
    /// </summary>
    public static System.Drawing.Image GetPageIcon()
    {
      return global::ns33.PluginResources.RoyalWindowsEventsConnection_16x16;
    }
    
    /// <summary>
    /// Clears the message first, so a passing check never leaves an old error behind. Each case
    /// either sets a message and returns false, or returns true.
    /// </summary>
    public override bool ValidatePage()
    {
      ErrorMessage = String.Empty;
      switch (EditMode)
      {
        // Bulk add needs only the host, because the name is generated. Text that is blank after
        // trimming, or equal to the editor's prompt text, counts as empty, so "   " fails.
        case PageEditMode.BulkAdd:
          if (UriEditor.Text.Trim().Length != 0 && UriEditor.Text != UriEditor.Properties.NullValuePrompt)
          {
            ErrorMessage = String.Empty;
            return true;
          }
          ErrorMessage = Localizer.Format("'{0}' is a required field.", Localizer.Translate("&Computer Name").StripAccelerator());
          return false;
        // Imported and existing objects pass without any field check.
        case PageEditMode.Imported:
        case PageEditMode.Existing:
          return true;
        // Only the name is checked here, and whitespace counts as empty; the host is not required
        // in this mode.
        case PageEditMode.NameOnly:
        {
          if (string.IsNullOrWhiteSpace(DisplayName.Text))
          {
            ErrorMessage = Localizer.Format("'{0}' is a required field.", Localizer.Translate("Display &Name").StripAccelerator());
            return false;
          }
          ErrorMessage = string.Empty;
          return true;
        }
        // Covers Single and every other mode not listed above. The name is checked first, so when
        // both fields are empty the message names Display Name.
        default:
        {
          if (DisplayName.Text.Trim().Length == 0)
          {
            ErrorMessage = Localizer.Format("'{0}' is a required field.", Localizer.Translate("Display &Name").StripAccelerator());
            return false;
          }
          // Both name and host are required. The duplicate-name prompt is shown only when the name
          // differs from the loaded PreviousText; for an unchanged name the method returns true at
          // once. Its result decides whether saving goes on.
          if (UriEditor.Text.Trim().Length != 0 && UriEditor.Text != UriEditor.Properties.NullValuePrompt)
          {
            if (!DisplayName.TextDifferentFromPreviousText)
            {
              return true;
            }
            // Gets the page as owner, the edited object cast to RoyalBase and the new name; its
            // answer becomes the result of validation.
            return RoyalObjectExtensions.ConfirmDuplicateName(this, ObjectToEdit as RoyalBase, DisplayName.Text);
          }
          // Reached when the name is present but the host is blank or shows only its prompt.
          ErrorMessage = Localizer.Format("'{0}' is a required field.", Localizer.Translate("&Computer Name").StripAccelerator());
          return false;
        }
      }
    }

    /// <summary>
    /// Returns whatever the last ValidatePage call left: empty after a pass or after a mode with no
    /// checks.
    /// </summary>
    public override string GetErrorMessage()
    {
      return ErrorMessage;
    }

    /// <summary>
    /// The base class handles the change first. A checked override then enables the matching editor
    /// and an unchecked one disables it; ids other than the three registered in the constructor are
    /// ignored.
    /// </summary>
    protected override void OnOverrideChanged(BulkEditEventArgs e)
    {
      base.OnOverrideChanged(e);
      string id = e.Override.Id;
      // The nested tests return early for "Color", "Description" and unknown ids, so only "Icon"
      // falls through to the last line.
      if (!(id == "Color"))
      {
        if (!(id == "Icon"))
        {
          if (id!="Description")
          {
            return;
          }
          TextEditDescription.Enabled = e.Override.Checked;
          return;
        }
      }
      else
      {
        DisplayName.ColorPickerButton.Enabled = e.Override.Checked;
        return;
      }
      // Reached only for the icon override, which enables or disables the image picker.
      DisplayName.ImagePickerButton.Enabled = e.Override.Checked;
    }

    /// <summary>
    /// Switches the host to the page whose title equals this translated string, so the string must
    /// match that page's translated title.
    /// </summary>
    private void RoyalImageButtonConfigME_Click(object sender, EventArgs e)
    {
      Host.SelectPage(Localizer.Translate("Management Endpoint"));
    }

    /// <summary>
    /// Selects all text on entry, so typing replaces the value. The name field is wired to this
    /// handler as well.
    /// </summary>
    private void TextEditDescription_Enter(object sender, EventArgs e)
    {
      TextEditHelper.SelectAllText((TextEdit) sender);
    }

    /// <summary>
    /// An empty host, or one showing only its prompt, is filled with the display name before the
    /// selection. For example, name "srv01" with an empty host gives host "srv01", all selected for
    /// overwriting.
    /// </summary>
    private void UriEditor_Enter(object sender, EventArgs e)
    {
      if (UriEditor.Text.Trim().Length != 0 && UriEditor.Text != UriEditor.Properties.NullValuePrompt)
      {
        TextEditHelper.SelectAllText((TextEdit) sender);
        return;
      }
      UriEditor.Text = DisplayName.Text;
      TextEditHelper.SelectAllText((TextEdit) sender);
    }

    /// <summary>
    /// Reacts only while the editor is in Add mode, that is, for new objects.
    /// </summary>
    private void UriEditor_UriChanged(object sender, EventArgs e)
    {
      // In Separate mode, more than one entry turns the page into bulk add. The name becomes a
      // read-only placeholder, and EditMode = BulkAdd sends ValidatePage and UpdateObjectFromPage
      // down their bulk paths.
      if (UriEditor.EditMode == RoyalObjectUriEditor.UriEditMode.Add && UriEditor.InsertMode == RoyalObjectUriEditor.UriInsertMode.Separate)
      {
        if (UriEditor.UriList.Count > 1)
        {
          DisplayName.Text = Localizer.Translate("[automatically generated]");
          DisplayName.Properties.ReadOnly = true;
          EditMode = PageEditMode.BulkAdd;
        }
        else
        {
          // When the list drops back to one entry, the placeholder is replaced by the host text.
          // For example, "a;b" reduced to "a" sets the name to "a". A name the user typed is kept.
          if (DisplayName.Text == Localizer.Translate("[automatically generated]"))
          {
            DisplayName.Text = UriEditor.Text;
          }
          DisplayName.Properties.ReadOnly = false;
          EditMode = PageEditMode.Single;
        }
      }
      else if (UriEditor.EditMode == RoyalObjectUriEditor.UriEditMode.Add && UriEditor.InsertMode == RoyalObjectUriEditor.UriInsertMode.Combined)
      {
        if (DisplayName.Text == Localizer.Translate("[automatically generated]"))
        {
          DisplayName.Text = UriEditor.Text;
        }
        DisplayName.Properties.ReadOnly = false;
      }
    }

    /// <summary>
    /// Managed parts, such as the container holding the bar manager, are released only when
    /// disposing. The base call runs in both cases.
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
    /// Creates every control, opens their initialization, sets the designer properties and closes
    /// initialization in the same order. The constructor and LoadLanguageAndResources override part
    /// of what is set here.
    /// </summary>
    private void InitializePageComponents()
    {
      pageComponents = new System.ComponentModel.Container();
      ThumbnailImage thumbnailImage = new ThumbnailImage();
      SuperToolTip displayNameSuperToolTip = new SuperToolTip();
      ToolTipTitleItem displayNameTitleItem = new ToolTipTitleItem();
      ToolTipItem displayNameToolTipItem = new ToolTipItem();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(WindowsEventsPage));
      ToolTipSeparatorItem displayNameSeparatorItem = new ToolTipSeparatorItem();
      ToolTipTitleItem requiredFieldTitleItem = new ToolTipTitleItem();
      LayoutControlPage = new LayoutControl();
      objectMetadataView1 = new ObjectMetadataView();
      UriEditor = new RoyalObjectUriEditor();
      pageBarManager = new BarManager(pageComponents);
      barDockControlTop = new BarDockControl();
      barDockControlBottom = new BarDockControl();
      barDockControlLeft = new BarDockControl();
      barDockControlRight = new BarDockControl();
      DisplayName = new DisplayNameButtonEdit();
      TextEditDescription = new TextEdit();
      Root = new LayoutControlGroup();
      emptySpaceItem4 = new EmptySpaceItem();
      LayoutControlItemDescription = new LayoutControlItem();
      EmptySpaceItemInfo = new EmptySpaceItem();
      LayoutControlItemDisplayName = new LayoutControlItem();
      LayoutControlItemURI = new LayoutControlItem();
      layoutControlItem3 = new LayoutControlItem();
      LabelControlMEInfo = new LabelControl();
      layoutControlItem1 = new LayoutControlItem();
      RoyalImageButtonConfigME = new ImageTextSimpleButton();
      layoutControlItem2 = new LayoutControlItem();
      ((ISupportInitialize) PopupMenuBulkEdit).BeginInit();
      ((ISupportInitialize) LayoutControlPage).BeginInit();
      // Suspends the layout control before items are added. The matching ResumeLayout(false) runs
      // after EndInit, so items are not laid out one at a time while they are being configured.
      LayoutControlPage.SuspendLayout();
      ((ISupportInitialize) UriEditor.Properties).BeginInit();
      ((ISupportInitialize) pageBarManager).BeginInit();
      ((ISupportInitialize) DisplayName.Properties).BeginInit();
      ((ISupportInitialize) TextEditDescription.Properties).BeginInit();
      ((ISupportInitialize) Root).BeginInit();
      ((ISupportInitialize) emptySpaceItem4).BeginInit();
      ((ISupportInitialize) LayoutControlItemDescription).BeginInit();
      ((ISupportInitialize) EmptySpaceItemInfo).BeginInit();
      ((ISupportInitialize) LayoutControlItemDisplayName).BeginInit();
      ((ISupportInitialize) LayoutControlItemURI).BeginInit();
      ((ISupportInitialize) layoutControlItem3).BeginInit();
      ((ISupportInitialize) layoutControlItem1).BeginInit();
      ((ISupportInitialize) layoutControlItem2).BeginInit();
      // Suspends the page layout, paired with the final ResumeLayout.
      SuspendLayout();
      // 
      // LayoutControlPage
      // 
      LayoutControlPage.AllowCustomizationMenu = false;
      // Adds the editors as children; their shown position comes from the layout items in Root,
      // not from their Location values.
      LayoutControlPage.Controls.Add(RoyalImageButtonConfigME);
      LayoutControlPage.Controls.Add(LabelControlMEInfo);
      LayoutControlPage.Controls.Add(objectMetadataView1);
      LayoutControlPage.Controls.Add(UriEditor);
      LayoutControlPage.Controls.Add(DisplayName);
      LayoutControlPage.Controls.Add(TextEditDescription);
      LayoutControlPage.Dock = DockStyle.Fill;
      LayoutControlPage.Location = new Point(10, 10);
      LayoutControlPage.Margin = new Padding(7707, 781, 7707, 781);
      LayoutControlPage.Name = "LayoutControlPage";
      LayoutControlPage.OptionsCustomizationForm.AllowHandleDeleteKey = false;
      LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1021, 233, 595, 513);
      LayoutControlPage.OptionsCustomizationForm.EnableUndoManager = false;
      LayoutControlPage.OptionsCustomizationForm.ShowLayoutTreeView = false;
      LayoutControlPage.OptionsCustomizationForm.ShowLoadButton = false;
      LayoutControlPage.OptionsCustomizationForm.ShowPropertyGrid = true;
      LayoutControlPage.OptionsCustomizationForm.ShowRedoButton = false;
      LayoutControlPage.OptionsCustomizationForm.ShowSaveButton = false;
      LayoutControlPage.OptionsCustomizationForm.ShowUndoButton = false;
      // Focus automation is turned off. Read-only editors, such as the name locked for bulk add or
      // bulk edit, are not given focus.
      LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
      LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
      LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
      LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
      // With automatic tab order off, the TabIndex values apply: name 0, host 1, description 2.
      LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
      LayoutControlPage.Root = Root;
      LayoutControlPage.Size = new Size(480, 330);
      LayoutControlPage.TabIndex = 0;
      LayoutControlPage.Text = "layoutControl1";
      // 
      // objectMetadataView1
      // 
      objectMetadataView1.Location = new Point(12, 296);
      // Equal minimum and maximum heights pin the metadata view at 38 pixels.
      objectMetadataView1.MaximumSize = new Size(0, 38);
      objectMetadataView1.MinimumSize = new Size(200, 38);
      objectMetadataView1.Name = "objectMetadataView1";
      objectMetadataView1.Object = null;
      objectMetadataView1.Size = new Size(439, 38);
      objectMetadataView1.TabIndex = 3;
      objectMetadataView1.TabStop = false;
      // 
      // UriEditor
      // 
      UriEditor.ConnectionAllowsMultipleEntries = false;
      UriEditor.EditMode = RoyalObjectUriEditor.UriEditMode.Add;
      UriEditor.EntryType = null;
      UriEditor.HeaderImage = null;
      UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Separate;
      UriEditor.Location = new Point(96, 102);
      UriEditor.Margin = new Padding(41, 19, 41, 19);
      // Shares the page bar manager for the editor's menus.
      UriEditor.MenuManager = pageBarManager;
      UriEditor.MultiEntriesHint = null;
      UriEditor.Name = "UriEditor";
      UriEditor.ShowNetworkBrowser = false;
      UriEditor.Size = new Size(355, 20);
      UriEditor.StyleController = LayoutControlPage;
      UriEditor.TabIndex = 1;
      // UriChanged drives the bulk-add switch, and Enter prefills the host from the name.
      UriEditor.UriChanged += UriEditor_UriChanged;
      UriEditor.Enter += UriEditor_Enter;
      // 
      // pageBarManager
      // 
      pageBarManager.DockControls.Add(barDockControlTop);
      pageBarManager.DockControls.Add(barDockControlBottom);
      pageBarManager.DockControls.Add(barDockControlLeft);
      pageBarManager.DockControls.Add(barDockControlRight);
      // Gives the bar manager this page as its host.
      pageBarManager.Form = this;
      pageBarManager.MaxItemId = 2;
      // 
      // barDockControlTop
      // 
      barDockControlTop.CausesValidation = false;
      barDockControlTop.Dock = DockStyle.Top;
      barDockControlTop.Location = new Point(10, 10);
      barDockControlTop.Margin = new Padding(562, 122, 562, 122);
      barDockControlTop.Size = new Size(480, 0);
      // 
      // barDockControlBottom
      // 
      barDockControlBottom.CausesValidation = false;
      barDockControlBottom.Dock = DockStyle.Bottom;
      barDockControlBottom.Location = new Point(10, 340);
      barDockControlBottom.Margin = new Padding(562, 122, 562, 122);
      barDockControlBottom.Size = new Size(480, 0);
      // 
      // barDockControlLeft
      // 
      barDockControlLeft.CausesValidation = false;
      barDockControlLeft.Dock = DockStyle.Left;
      barDockControlLeft.Location = new Point(10, 10);
      barDockControlLeft.Margin = new Padding(562, 122, 562, 122);
      barDockControlLeft.Size = new Size(0, 330);
      // 
      // barDockControlRight
      // 
      barDockControlRight.CausesValidation = false;
      barDockControlRight.Dock = DockStyle.Right;
      barDockControlRight.Location = new Point(490, 10);
      barDockControlRight.Margin = new Padding(562, 122, 562, 122);
      barDockControlRight.Size = new Size(0, 330);
      // 
      // DisplayName
      // 
      thumbnailImage.ImageObject = null;
      thumbnailImage.StreamForImage = null;
      DisplayName.ImagePickerCustomImage = thumbnailImage;
      DisplayName.ImagePickerExternalApplicationVisible = false;
      DisplayName.ImagePickerFavIconVisible = false;
      DisplayName.ImagePickerPath = null;
      DisplayName.ImagePickerValue = null;
      DisplayName.Location = new Point(96, 70);
      DisplayName.Margin = new Padding(41, 19, 41, 19);
      DisplayName.MenuManager = pageBarManager;
      DisplayName.Name = "DisplayName";
      // Stays null until SetPageFromObject stores the loaded name, which the duplicate-name check
      // needs.
      DisplayName.PreviousText = null;
      // Prompt text shown while the name is empty.
      DisplayName.Properties.NullValuePrompt = "Display Name";
      DisplayName.Size = new Size(355, 20);
      DisplayName.StyleController = LayoutControlPage;
      displayNameTitleItem.Text = "Display Name";
      // Tooltip images come from the resource file of this page type.
      displayNameToolTipItem.Appearance.Image = (Image) resources.GetObject("resource.Image");
      displayNameToolTipItem.Appearance.Options.UseImage = true;
      displayNameToolTipItem.Image = (Image) resources.GetObject("toolTipItem1.Image");
      displayNameToolTipItem.LeftIndent = 6;
      displayNameToolTipItem.Text = "Enter a display name for this object.\n\nThis field will be disabled and cannot be modified in bulk-add or bulk-edit mode (when adding/changing multiple connections at once).";
      requiredFieldTitleItem.LeftIndent = 6;
      requiredFieldTitleItem.Text = "This is a required field.";
      // Tooltip order: title, explanation, separator, then the required-field footer.
      displayNameSuperToolTip.Items.Add(displayNameTitleItem);
      displayNameSuperToolTip.Items.Add(displayNameToolTipItem);
      displayNameSuperToolTip.Items.Add(displayNameSeparatorItem);
      displayNameSuperToolTip.Items.Add(requiredFieldTitleItem);
      DisplayName.SuperTip = displayNameSuperToolTip;
      DisplayName.TabIndex = 0;
      // The name field shares the description's Enter handler, so it also selects all text on
      // entry.
      DisplayName.Enter += TextEditDescription_Enter;
      // 
      // TextEditDescription
      // 
      TextEditDescription.Location = new Point(96, 134);
      TextEditDescription.Margin = new Padding(41, 19, 41, 19);
      TextEditDescription.Name = "TextEditDescription";
      TextEditDescription.Size = new Size(355, 20);
      TextEditDescription.StyleController = LayoutControlPage;
      TextEditDescription.TabIndex = 2;
      TextEditDescription.Enter += TextEditDescription_Enter;
      // 
      // Root
      // 
      Root.AppearanceItemCaption.Options.UseTextOptions = true;
      // Right-aligns captions so they sit next to their editors.
      Root.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
      Root.CustomizationFormText = "Root";
      Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
      Root.GroupBordersVisible = false;
      // The eight items stack vertically by their y values: banner 0, name 64, host 96,
      // description 128, info label 160, button 241, spacer 284, metadata 294. The last item is 44
      // high, ending at 338, the group height.
      Root.Items.AddRange(new BaseLayoutItem[] { emptySpaceItem4, LayoutControlItemDescription, EmptySpaceItemInfo, LayoutControlItemDisplayName, LayoutControlItemURI, layoutControlItem3, layoutControlItem1, layoutControlItem2 });
      Root.Location = new Point(0, 0);
      Root.Name = "Root";
      Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      Root.ShowInCustomizationForm = false;
      Root.Size = new Size(463, 338);
      Root.Text = "Root";
      Root.TextVisible = false;
      // 
      // emptySpaceItem4
      // 
      emptySpaceItem4.AllowHotTrack = false;
      emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
      emptySpaceItem4.Location = new Point(0, 284);
      emptySpaceItem4.Name = "emptySpaceItem4";
      emptySpaceItem4.Size = new Size(463, 10);
      emptySpaceItem4.Text = "emptySpaceItem4";
      emptySpaceItem4.TextSize = new Size(0, 0);
      // 
      // LayoutControlItemDescription
      // 
      LayoutControlItemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
      LayoutControlItemDescription.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
      LayoutControlItemDescription.Control = TextEditDescription;
      LayoutControlItemDescription.ControlAlignment = ContentAlignment.MiddleLeft;
      LayoutControlItemDescription.CustomizationFormText = "&Description:";
      LayoutControlItemDescription.FillControlToClientArea = false;
      LayoutControlItemDescription.Location = new Point(0, 128);
      LayoutControlItemDescription.Name = "LayoutControlItemDescription";
      LayoutControlItemDescription.Size = new Size(463, 32);
      LayoutControlItemDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
      LayoutControlItemDescription.Text = "&Description:";
      // All captioned rows use an 81-pixel caption width, so the editors line up at one column.
      LayoutControlItemDescription.TextSize = new Size(81, 13);
      // 
      // EmptySpaceItemInfo
      // 
      EmptySpaceItemInfo.AllowHotTrack = false;
      // The banner is an empty-space item that shows its caption as wrapped HTML text next to an
      // image. LoadLanguageAndResources replaces both.
      EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
      EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
      EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
      EmptySpaceItemInfo.CustomizationFormText = resources.GetString("EmptySpaceItemInfo.CustomizationFormText");
      EmptySpaceItemInfo.ImageToTextDistance = 10;
      EmptySpaceItemInfo.Location = new Point(0, 0);
      // Equal minimum and maximum heights pin the banner at 64 pixels.
      EmptySpaceItemInfo.MaxSize = new Size(0, 64);
      EmptySpaceItemInfo.MinSize = new Size(198, 64);
      EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
      EmptySpaceItemInfo.Size = new Size(463, 64);
      EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
      EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
      EmptySpaceItemInfo.Text = "The Windows Events View allows you to display and analyze Windows Event Log entries. You may specify multiple different hosts and display the results in one consolidated view.";
      EmptySpaceItemInfo.TextSize = new Size(81, 0);
      EmptySpaceItemInfo.TextVisible = true;
      // 
      // LayoutControlItemDisplayName
      // 
      LayoutControlItemDisplayName.Control = DisplayName;
      LayoutControlItemDisplayName.CustomizationFormText = "Display &Name:";
      LayoutControlItemDisplayName.Location = new Point(0, 64);
      LayoutControlItemDisplayName.Name = "LayoutControlItemDisplayName";
      LayoutControlItemDisplayName.Size = new Size(463, 32);
      LayoutControlItemDisplayName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
      LayoutControlItemDisplayName.Text = "Display &Name:";
      LayoutControlItemDisplayName.TextSize = new Size(81, 13);
      // 
      // LayoutControlItemURI
      // 
      LayoutControlItemURI.Control = UriEditor;
      LayoutControlItemURI.CustomizationFormText = "&Computer Name:";
      LayoutControlItemURI.Location = new Point(0, 96);
      LayoutControlItemURI.Name = "LayoutControlItemURI";
      LayoutControlItemURI.Size = new Size(463, 32);
      LayoutControlItemURI.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
      LayoutControlItemURI.Text = "&Computer Name:";
      LayoutControlItemURI.TextSize = new Size(81, 13);
      // 
      // layoutControlItem3
      // 
      layoutControlItem3.Control = objectMetadataView1;
      layoutControlItem3.CustomizationFormText = "layoutControlItem3";
      layoutControlItem3.Location = new Point(0, 294);
      // Pins the metadata row at 44 pixels high.
      layoutControlItem3.MaxSize = new Size(0, 44);
      layoutControlItem3.MinSize = new Size(224, 44);
      layoutControlItem3.Name = "layoutControlItem3";
      layoutControlItem3.Size = new Size(463, 44);
      layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
      layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
      layoutControlItem3.Text = "layoutControlItem3";
      layoutControlItem3.TextSize = new Size(0, 0);
      layoutControlItem3.TextToControlDistance = 0;
      layoutControlItem3.TextVisible = false;
      // 
      // LabelControlMEInfo
      // 
      LabelControlMEInfo.AllowHtmlString = true;
      LabelControlMEInfo.Appearance.Image = ResourceCatalog.GeneralRoyalServer_48x48;
      // Grows the label's height to fit its wrapped text.
      LabelControlMEInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
      LabelControlMEInfo.ImageAlignToText = ImageAlignToText.LeftCenter;
      LabelControlMEInfo.Location = new Point(32, 182);
      LabelControlMEInfo.Name = "LabelControlMEInfo";
      LabelControlMEInfo.Size = new Size(399, 52);
      LabelControlMEInfo.StyleController = LayoutControlPage;
      LabelControlMEInfo.TabIndex = 9;
      LabelControlMEInfo.Text = "Want to connect through <b>Royal Server? </b> The <b>Management Endpoint</b> configuration allows you to setup centralized and secure communication with your managed servers through Royal Server.";
      // 
      // layoutControlItem1
      // 
      layoutControlItem1.Control = LabelControlMEInfo;
      layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      layoutControlItem1.Location = new Point(0, 160);
      layoutControlItem1.Name = "layoutControlItem1";
      layoutControlItem1.Size = new Size(463, 81);
      layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(30, 30, 20, 5);
      layoutControlItem1.Text = "layoutControlItem1";
      layoutControlItem1.TextSize = new Size(0, 0);
      layoutControlItem1.TextToControlDistance = 0;
      layoutControlItem1.TextVisible = false;
      // 
      // RoyalImageButtonConfigME
      // 
      RoyalImageButtonConfigME.Image = ResourceCatalog.PageManagementEndpoint_16x16;
      RoyalImageButtonConfigME.ImageLocation = ImageLocation.MiddleLeft;
      RoyalImageButtonConfigME.ImageToTextDistance = 5;
      RoyalImageButtonConfigME.Location = new Point(106, 248);
      RoyalImageButtonConfigME.MaximumSize = new Size(250, 24);
      RoyalImageButtonConfigME.MinimumSize = new Size(250, 24);
      RoyalImageButtonConfigME.Name = "RoyalImageButtonConfigME";
      RoyalImageButtonConfigME.Size = new Size(250, 24);
      RoyalImageButtonConfigME.StyleController = LayoutControlPage;
      RoyalImageButtonConfigME.TabIndex = 9;
      RoyalImageButtonConfigME.Text = "Configure Management Endpoint";
      // Opens the management endpoint page when clicked.
      RoyalImageButtonConfigME.Click += RoyalImageButtonConfigME_Click;
      // 
      // layoutControlItem2
      // 
      layoutControlItem2.Control = RoyalImageButtonConfigME;
      layoutControlItem2.ControlAlignment = ContentAlignment.MiddleCenter;
      layoutControlItem2.CustomizationFormText = "layoutControlItem2";
      layoutControlItem2.Location = new Point(0, 241);
      layoutControlItem2.Name = "layoutControlItem2";
      layoutControlItem2.Size = new Size(463, 43);
      layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 10);
      layoutControlItem2.Text = "layoutControlItem2";
      layoutControlItem2.TextSize = new Size(0, 0);
      layoutControlItem2.TextToControlDistance = 0;
      layoutControlItem2.TextVisible = false;
      // 
      // WindowsEventsPage
      // 
      Appearance.Font = new Font("Segoe UI", 9f);
      Appearance.Options.UseFont = true;
      AutoScaleDimensions = new SizeF(96f, 96f);
      AutoScaleMode = AutoScaleMode.Dpi;
      Controls.Add(LayoutControlPage);
      Controls.Add(barDockControlLeft);
      Controls.Add(barDockControlRight);
      Controls.Add(barDockControlBottom);
      Controls.Add(barDockControlTop);
      // The 480 by 330 layout control at (10, 10) inside this 500 by 350 page leaves a 10-pixel
      // margin on each side.
      MinimumSize = new Size(500, 350);
      Name = "MainPage";
      Size = new Size(500, 350);
      // Each call moves a control to index 0. LayoutControlPage is placed last, so it ends at
      // index 0. WinForms docks higher indexes first, so the edge dock controls claim their space
      // before the fill control takes the rest.
      Controls.SetChildIndex(barDockControlTop, 0);
      Controls.SetChildIndex(barDockControlBottom, 0);
      Controls.SetChildIndex(barDockControlRight, 0);
      Controls.SetChildIndex(barDockControlLeft, 0);
      Controls.SetChildIndex(LayoutControlPage, 0);
      ((ISupportInitialize) PopupMenuBulkEdit).EndInit();
      ((ISupportInitialize) LayoutControlPage).EndInit();
      // Resumes without an immediate layout pass, after the layout control's own EndInit.
      LayoutControlPage.ResumeLayout(false);
      ((ISupportInitialize) UriEditor.Properties).EndInit();
      ((ISupportInitialize) pageBarManager).EndInit();
      ((ISupportInitialize) DisplayName.Properties).EndInit();
      ((ISupportInitialize) TextEditDescription.Properties).EndInit();
      ((ISupportInitialize) Root).EndInit();
      ((ISupportInitialize) emptySpaceItem4).EndInit();
      ((ISupportInitialize) LayoutControlItemDescription).EndInit();
      ((ISupportInitialize) EmptySpaceItemInfo).EndInit();
      ((ISupportInitialize) LayoutControlItemDisplayName).EndInit();
      ((ISupportInitialize) LayoutControlItemURI).EndInit();
      ((ISupportInitialize) layoutControlItem3).EndInit();
      ((ISupportInitialize) layoutControlItem1).EndInit();
      ((ISupportInitialize) layoutControlItem2).EndInit();
      // Resumes page layout without an immediate pass; layout happens when the page is next shown
      // or resized.
      ResumeLayout(false);
    }
  }
}
