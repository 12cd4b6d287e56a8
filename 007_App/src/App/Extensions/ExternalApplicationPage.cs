/*
 * Edits an external-application connection (MiviToConnection): name, color, icon, description,
 * command, arguments and working directory. The host calls SetPageFromObject to register the
 * bulk-edit overrides and fill the controls, and UpdateObjectFromPage to copy the controls back,
 * with ValidatePage and GetErrorMessage rejecting a blank name. Browse buttons open file or folder
 * dialogs seeded from paths resolved through ExpandPath. Flyout buttons share one token popup, and
 * the edit that opened it is kept in _tokenFlyOutEdit until a token is chosen. Changes to the
 * command or working directory refresh the icon picker's path, and the window picker can fill all
 * four text fields at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ActionGroups;
using App.Dialogs;
using App.Export.Model;
using App.Import.Csv;
using App.Import.Settings2;
using App.ObjectMetadata;
using App.Pages;
using App.PortForwarding;
using App.SimpleButtons;
using App.Vnc.Pages;
using App.Web.Pages;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using gallelia.DradaVik;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using Resources;
using UiHelpers;

namespace App.Extensions
{
    /// <summary>
    /// Property page for one connection, or for many at once in bulk-edit mode, where each field
    /// group is switched on through an override toggle.
    /// </summary>
    internal class ExternalApplicationPage : PropertyPageBase
    {
        /// <summary>
        /// These ids are used both when registering overrides in SetPageFromObject and as the case
        /// labels in OnOverrideChanged, so a renamed id must change in both places.
        /// </summary>
        private const string ColorOverrideId                                = "Color";
        private const string IconOverrideId                                 = "Icon";
        private const string DescriptionOverrideId                          = "Description";
        private const string ExecutableOverrideId                           = "Executable";
        private const string ArgumentsOverrideId                            = "Arguments";
        private const string WorkingDirectoryOverrideId                     = "WorkingDirectory";

        /// <summary>
        /// Found once in the constructor; SetPageFromObject uses its ActiveIcon16 as the default
        /// icon shown in the display-name editor.
        /// </summary>
        private readonly ExternalAppPlugin _externalAppPlugin;
        /// <summary>
        /// The ButtonEdit that most recently opened PopupMenuTokens; ProcessTokenEditFlyOut inserts
        /// the chosen token into this edit.
        /// </summary>
        private ButtonEdit _tokenFlyOutEdit;
        /// <summary>
        /// Owns barManager and PopupMenuTokens, which are built with it as their container, and
        /// Dispose releases them through it.
        /// </summary>
        private IContainer _components;
        /// <summary>
        /// Hosts the token popup menu and acts as the menu manager for the arguments and
        /// working-directory edits.
        /// </summary>
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LayoutControl LayoutControlPage;
        private TextEdit TextEditDescription;
        private ButtonEdit TextBoxExecutable;
        private LayoutControlGroup Root;
        private LayoutControlItem LayoutControlItemDescription;
        private LayoutControlItem LayoutControlItemExecutable;
        private ButtonEdit TextBoxArguments;
        private LayoutControlItem LayoutControlItemArguments;
        private ButtonEdit TextBoxWorkingDirectory;
        private LayoutControlItem LayoutControlItemWorkingDirectory;
        private PopupMenu PopupMenuTokens;
        private EmptySpaceItem EmptySpaceItemInfo;
        private ObjectMetadataView objectMetadataView1;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private DisplayNameButtonEdit DisplayName;
        private LayoutControlItem LayoutControlItemDisplayName;
        private SimpleButton SimpleButtonWindowPicker;
        private LayoutControlItem LayoutControlItemWindowPicker;

        public ExternalApplicationPage()
        {
            InitializeComponent();
            // The "as" cast gives null if the plugin found under that id is not an
            // ExternalAppPlugin.
            _externalAppPlugin                                              = PluginManager.Instance.FindPluginById(ExternalAppPlugin.PluginGuid) as ExternalAppPlugin;
            DisplayName.ResetButtons();
            // Runs after InitializeComponent, which sets this flag to false, so this value is the
            // one that takes effect.
            DisplayName.ImagePickerExternalApplicationVisible               = true;
            // Fills PopupMenuTokens with token items; choosing one calls ProcessTokenEditFlyOut,
            // which writes into whichever edit opened the menu.
            TokenMenuItem.BuildBarItems(barManager, PopupMenuTokens, PluginManager.Instance.BuildSendKeyItems(false, true, new[] { "MiviToConnection" }, false, false), null, ProcessTokenEditFlyOut);
            // Replaces the fixed English captions and tooltips set during component setup with
            // translated text.
            LoadLanguageAndResources();
        }

        #region Overridden Members

        #region LoadLanguageAndResources()

        /// <summary>
        /// Calls the base first and then sets every caption and tooltip on this page from
        /// Localizer, so it can run again to refresh the text.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
     
            EmptySpaceItemInfo.Image                                                                = ImageResources.MiviToConnection_48x48;
            EmptySpaceItemInfo.Text                                                                 = Localizer.Translate("With the <b>External Application</b> connection type you can integrate other Windows applications into DradaVik. Most applications can even be embedded and integrated seamlessly into connection tabs.");

            LayoutControlItemDisplayName.Text                                                       = Localizer.Translate("Display &Name").AppendColon();
            // Only the display name caption is bold, which marks it as the single required field
            // checked by ValidatePage.
            LayoutControlItemDisplayName.AppearanceItemCaption.Font                                = FontHelper.GetBoldFont(LayoutControlItemDisplayName.AppearanceItemCaption.Font);

            FieldConfigurator.ConfigureDescriptionField(TextEditDescription, LayoutControlItemDescription);

            LayoutControlItemExecutable.Text                                                        = Localizer.Translate("&Command").AppendColon();
            // The relative-path note in this tooltip matches the executable Browse handler, which
            // expands the command against the expanded working directory.
            TextBoxExecutable.SuperTip                                                              = ToolTipFactory.CreateToolTip(Localizer.Translate("&Command").StripAccelerator(), Localizer.Translate("Specify the executable (.exe file) or click on the browse button '...' to browse for an executable on your computer or your network."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Relative paths are supported and based on the working directory (if specified)."), "");
            LayoutControlItemArguments.Text                                                         = Localizer.Translate("&Arguments").AppendColon();
            TextBoxArguments.SuperTip                                                               = ToolTipFactory.CreateToolTip(Localizer.Translate("&Arguments").StripAccelerator(), Localizer.Translate("Specify any command line arguments if necessary."), ResourceCatalog.StatusInformation_32x32, "", "");

            LayoutControlItemWorkingDirectory.Text                                                  = Localizer.Translate("&Working Directory").AppendColon();
            TextBoxWorkingDirectory.SuperTip                                                        = ToolTipFactory.CreateToolTip(Localizer.Translate("&Working Directory").StripAccelerator(), Localizer.Translate("Specify the working directory."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Relative paths are supported and based on the DradaVik application directory. If no working directory is specified, the DradaVik application directory is used."), "");

            SimpleButtonWindowPicker.Text                                                           = Localizer.Translate("Window &Picker...");
            SimpleButtonWindowPicker.SuperTip                                                       = ToolTipFactory.CreateToolTip(Localizer.Translate("Window &Picker...").StripAccelerator(), Localizer.Translate("Select an already running process window."), ResourceCatalog.StatusInformation_32x32, "", "");
        }

        #endregion

        #region SetPageFromObject

        /// <summary>
        /// Registers the bulk-edit override toggles, then loads the connection's values into the
        /// page. Any object that is not a MiviToConnection throws.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);

            // The type check runs after the base call, so the base has already seen the object
            // before a wrong type throws.
            if (dataObject is MiviToConnection == false)
                throw new Exception("Invalid object type \"{0}\". Expected object: \"MiviToConnection\" object.".FormatWith(new object[] { dataObject.GetType().Name }));

            // The third argument names the connection properties behind each override, for example
            // "Command" for the executable field and both color properties for ColorOverrideId.
            // Only the executable override is registered with true as the last argument.
            AddOverride(ColorOverrideId, Localizer.Translate(ColorOverrideId), "Color,ColorFromParent", false);
            AddOverride(IconOverrideId, Localizer.Translate(IconOverrideId), "CustomImage", false);
            AddOverride(DescriptionOverrideId, Localizer.Translate("&Description"), DescriptionOverrideId, false);
            AddOverride(ExecutableOverrideId, Localizer.Translate("&Command").StripAccelerator(), "Command", true);
            AddOverride(ArgumentsOverrideId, Localizer.Translate("&Arguments").StripAccelerator(), ArgumentsOverrideId, false);
            AddOverride(WorkingDirectoryOverrideId, Localizer.Translate("&Working Directory").StripAccelerator(), WorkingDirectoryOverrideId, false);
            
            var r = (MiviToConnection)dataObject;

            // PreviousText and Text both start as the stored name.
            DisplayName.PreviousText                                                    = r.Name;
            DisplayName.Text                                                            = r.Name;
            // Passes the connection's own color, the display color of its parent and the inherit
            // flag, so the picker can show the inherited color when ColorFromParent is set.
            DisplayName.SetColors(r.Color, RoyalObjectExtensions.GetDisplayColor(r.GetParent()), r.ColorFromParent);
            // The plugin icon is set first as the default; LoadImage then applies the connection's
            // custom image on top of it.
            DisplayName.SetImage(_externalAppPlugin.ActiveIcon16);
            DisplayName.LoadImage(r.CustomImage);

            TextEditDescription.Text                                                    = r.Description;

            TextBoxExecutable.Text                                                      = r.Command;
            TextBoxArguments.Text                                                       = r.Arguments;
            TextBoxWorkingDirectory.Text                                                = r.WorkingDirectory;

            // Hands the connection to the metadata strip shown at the bottom of the page.
            objectMetadataView1.Object                                                  = r;
        }

        #endregion

        #region UpdateObjectFromPage

        /// <summary>
        /// Writes every field back, including ones whose override is off in bulk mode. Any object
        /// that is not a MiviToConnection throws.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);

            if (dataObject is MiviToConnection == false)
                throw new Exception("Invalid object type \"{0}\". Expected object: \"MiviToConnection\" object.".FormatWith(new object[] { dataObject.GetType().Name }));

            var r                                                                       = (MiviToConnection)dataObject;

            // Reads the name, color and icon back from the single DisplayName editor, which holds
            // all three.
            r.Name                                                                      = DisplayName.Text;
            r.ColorFromParent                                                           = DisplayName.ColorPickerInheritFromParent;
            // The color is stored as the hex text that the editor produces.
            r.Color                                                                     = DisplayName.GetColorHex();
            r.CustomImage                                                               = DisplayName.GetImageData();
            r.Description                                                               = TextEditDescription.Text;

            r.Command                                                                   = TextBoxExecutable.Text;
            r.Arguments                                                                 = TextBoxArguments.Text;
            r.WorkingDirectory                                                          = TextBoxWorkingDirectory.Text;
        }

        #endregion

        #region IsDisplayNameValid

        /// <summary>
        /// A name that is only whitespace counts as missing; GetErrorMessage gives the
        /// matching text.
        /// </summary>
        public override bool ValidatePage()
        {
            // A name such as "   " fails this check in the same way as an empty one.
            return !string.IsNullOrWhiteSpace(DisplayName.Text);
        }

        #endregion

        #region GetValidationMessage

        public override string GetErrorMessage()
        {
            // Returns the same text every time, because the display name is the only field that
            // ValidatePage checks; StripAccelerator removes the ampersand from "Display &Name".
            return Localizer.Format("'{0}' is a required field.", new object[] { Localizer.Translate("Display &Name").StripAccelerator() });
        }

        #endregion
        
        #region SetReadOnlyMode

        /// <summary>
        /// The display name is made read-only here, and the base call then handles the page's other
        /// editing.
        /// </summary>
        public override void DisableEditing()
        {
            DisplayName.Properties.ReadOnly = true;
            base.DisableEditing();
        }

        #endregion
        
        #region EnterBulkEditMode

        /// <summary>
        /// In bulk mode the name stays read-only because it cannot be shared by several
        /// connections, and EditMode is set to Existing before the base switches the page over.
        /// </summary>
        public override void EnterBulkEditMode()
        {
            EditMode                                                                    = PageEditMode.Existing;
            DisplayName.Properties.ReadOnly                                             = true;
            base.EnterBulkEditMode();
        }

        #endregion
        
        #endregion

        #region Static Members

        /// <summary>
        /// Factory with the same shape as WindowPickerPage.Create, which is passed to
        /// PropertyDialog.AddPage in the window picker handler.
        /// </summary>
        public static ExternalApplicationPage Create()
        {
            return new ExternalApplicationPage();
        }

        public static string GetPageTitle()
        {
            return Localizer.Translate("External Application");
        }

        public static Image GetPageIcon()
        {
            return ImageResources.MiviToConnection_16x16;
        }

        #endregion

        /// <summary>
        /// Shared Enter handler for the display name, description, command, arguments and
        /// working-directory edits; it selects all text on focus.
        /// </summary>
        private void TextBoxExecutable_Enter(object sender, EventArgs e)
        {
            TextEditHelper.SelectAllText((TextEdit)sender);
        }

        /// <summary>
        /// Opens a one-page dialog with navigation hidden, so the only exits are OK or cancel.
        /// </summary>
        private void SimpleButtonWindowPicker_Click(object sender, EventArgs e)
        {
            var dlg                                                                         = new PropertyDialog
                                                                                              {
                                                                                                  HelpWizard                      = { Visible = false },
                                                                                                  Text                            = Localizer.Translate("Window &Picker...").StripAccelerator(),
                                                                                                  HeaderImage                     = ImageResources.ActionOpenApplicationFolder_48x48,
                                                                                                  HeaderText                      = Localizer.Translate("Select an existing process window"),
                                                                                                  HeaderSubText                   = Localizer.Translate("Populates the external application settings based on your selection."),
                                                                                                  NavigationVisible               = false,
                                                                                                  ButtonBackNextVisible           = false,
                                                                                              };

            dlg.AddPage(WindowPickerPage.Create, WindowPickerPage.GetPageTitle(), string.Empty, WindowPickerPage.GetPageIcon());
            dlg.SelectPage(WindowPickerPage.GetPageTitle());

            var result                                                                      = dlg.ShowDialog(this);
            // On cancel every field is left as it was.
            if (result != DialogResult.OK) return;

            // Reads the tuple as (display name, command, arguments, working directory), the order
            // used by the assignments below; any other result type is ignored.
            var t                                                                           = dlg.ObjectToEdit as Tuple<string, string, string, string>;
            if (t == null) return;

            DisplayName.Text                                                                = t.Item1;
            TextBoxExecutable.Text                                                          = t.Item2;
            TextBoxArguments.Text                                                           = t.Item3;
            TextBoxWorkingDirectory.Text                                                    = t.Item4;
            // Runs after the text assignments, whose TextChanged handlers have already updated
            // ImagePickerPath from the new command and directory, so the application icon comes
            // from the chosen program.
            DisplayName.PerformUseAppIconClick();
        }

        /// <summary>
        /// Enables or disables the control behind each override as it is toggled. Color and Icon
        /// switch only their buttons inside DisplayName, whose text stays read-only in bulk mode.
        /// An unknown id leaves every control unchanged.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
        {
            base.OnOverrideChanged(eventArgs);

            switch (eventArgs.Override.Id)
            {
                case ColorOverrideId:
                    DisplayName.ColorPickerButton.Enabled                              = eventArgs.Override.Checked;
                    break;
                case IconOverrideId:
                    DisplayName.ImagePickerButton.Enabled                              = eventArgs.Override.Checked;
                    break;
                case DescriptionOverrideId:
                    TextEditDescription.Enabled                                         = eventArgs.Override.Checked;
                    break;
                case ExecutableOverrideId:
                    TextBoxExecutable.Enabled                                           = eventArgs.Override.Checked;
                    break;
                case ArgumentsOverrideId:
                    TextBoxArguments.Enabled                                            = eventArgs.Override.Checked;
                    break;
                case WorkingDirectoryOverrideId:
                    TextBoxWorkingDirectory.Enabled                                     = eventArgs.Override.Checked;
                    break;
            }
        }

        /// <summary>
        /// Keeps the icon picker's path in step with the command; the working-directory handler
        /// below does the same.
        /// </summary>
        private void TextBoxExecutable_TextChanged(object sender, EventArgs e)
        {
            DisplayName.ImagePickerPath                                                     = GetPath();
        }

        private void TextBoxWorkingDirectory_TextChanged(object sender, EventArgs e)
        {
            DisplayName.ImagePickerPath                                                     = GetPath();
        }

        /// <summary>
        /// Button tags "Browse" and "FlyOut" are set when the buttons are created during component
        /// setup; a button with any other tag does nothing.
        /// </summary>
        private void TextBoxExecutable_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var b                                                                           = sender as ButtonEdit;
            if (b == null) return;

            var tag                                                                         = e.Button.Tag.ToString();
            switch (tag)
            {
                case "Browse":
                    var dlg                                                                 = new OpenFileDialog
                                                                                              {
                                                                                                  CheckFileExists                                             = true,
                                                                                                  CheckPathExists                                             = true,
                                                                                                  DefaultExt                                                  = "exe",
                                                                                                  Filter                                                      = Localizer.Translate("Applications (*.exe)|*.exe|All files (*.*)|*.*"),
                                                                                                  Multiselect                                                 = false,
                                                                                                  Title                                                       = Localizer.Translate("Select External Application")
                                                                                              };

                    // The working directory is expanded with an empty base, and the command is
                    // then expanded relative to that result, so a relative command resolves
                    // against the working directory.
                    var workingDirectoryText                                                = gallelia.DradaVik.StringExtensions.ExpandPath(TextBoxWorkingDirectory.Text, "");
                    var exeTextTokenExpanded                                                = gallelia.DradaVik.StringExtensions.ExpandPath(TextBoxExecutable.Text, workingDirectoryText);
                    // Only an existing file seeds the dialog's starting folder; otherwise the
                    // dialog opens at its default location.
                    if (File.Exists(exeTextTokenExpanded))
                    {
                        dlg.InitialDirectory                                                = new FileInfo(exeTextTokenExpanded).Directory.FullName;
                    }

                    var res                                                                 = dlg.ShowDialog(this);
                    if (res == DialogResult.OK)
                    {
                        TextBoxExecutable.Text                                              = dlg.FileName;
                        // The working directory is filled only when it is blank or whitespace, for
                        // example picking C:\Tools\app.exe with an empty box sets it to C:\Tools,
                        // while an existing value is kept.
                        if (TextBoxWorkingDirectory.Text.Trim().Length == 0)
                        {
                            TextBoxWorkingDirectory.Text                                    = new FileInfo(dlg.FileName).Directory.FullName;
                        }
                    }
                    // Runs after both the OK and the cancel paths, so the dialog is released
                    // either way.
                    dlg.Dispose();
                    break;
                case "FlyOut":
                    _tokenFlyOutEdit                                                      = b;
                    // Point(b.Width, 0) is the edit's top-right corner in its own coordinates,
                    // converted to the screen so the menu opens beside the edit.
                    PopupMenuTokens.ShowPopup(_tokenFlyOutEdit.PointToScreen(new Point(b.Width, 0)));
                    break;
            }
        }

        /// <summary>
        /// The arguments edit has a single glyph button with no tag, so any button click opens the
        /// token menu and there is no Browse case.
        /// </summary>
        private void TextBoxArguments_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var b                                                                           = sender as ButtonEdit;
            if (b == null) return;

            _tokenFlyOutEdit                                                                = b;
            PopupMenuTokens.ShowPopup(b.PointToScreen(new Point(b.Width, 0)));
        }

        private void TextBoxWorkingDirectory_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var b                                                                           = sender as ButtonEdit;
            if (b == null) return;

            var tag                                                                         = e.Button.Tag.ToString();
            switch (tag)
            {
                case "Browse":
                    var dlg                                                                 = new FolderBrowserDialog
                    {
                        Description                                                         = Localizer.Translate("Select the working directory for the external application:")
                    };
                    // The command is expanded here with an empty base, not against the working
                    // directory as in the executable Browse handler.
                    var exeTextTokenExpanded                                                = gallelia.DradaVik.StringExtensions.ExpandPath(TextBoxExecutable.Text, "");
                    // Starts at the command's folder only when the working directory is empty and
                    // the command file exists; otherwise it starts at the working directory if it
                    // expands to an existing folder, and otherwise at the dialog's default.
                    if (string.IsNullOrEmpty(TextBoxWorkingDirectory.Text) && File.Exists(exeTextTokenExpanded))
                    {
                        dlg.SelectedPath                                                    = new FileInfo(exeTextTokenExpanded).Directory.FullName;
                    }
                    else if (Directory.Exists(gallelia.DradaVik.StringExtensions.ExpandPath(TextBoxWorkingDirectory.Text, "")))
                    {
                        dlg.SelectedPath                                                    = gallelia.DradaVik.StringExtensions.ExpandPath(TextBoxWorkingDirectory.Text, "");
                    }
                    // The folder browser only offers existing folders, with no option to create a
                    // new one.
                    dlg.ShowNewFolderButton                                                 = false;

                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        TextBoxWorkingDirectory.Text                                        = dlg.SelectedPath;
                    }
                    dlg.Dispose();
                    break;
                case "FlyOut":
                    _tokenFlyOutEdit                                                      = b;
                    PopupMenuTokens.ShowPopup(_tokenFlyOutEdit.PointToScreen(new Point(b.Width, 0)));
                    break;
            }
        }

        /// <summary>
        /// Inserts the chosen token into the edit that last opened the popup, whether that was the
        /// command, arguments or working directory.
        /// </summary>
        private void ProcessTokenEditFlyOut(TokenMenuItem button)
        {
            TokenMenuItem.InsertTokenIntoTextEdit(_tokenFlyOutEdit, button);
        }

        /// <summary>
        /// Feeds the icon picker. Path.Combine("C:\Tools", "app.exe") gives "C:\Tools\app.exe", and
        /// a rooted command such as "D:\x.exe" is returned unchanged. If Combine throws, for
        /// example on a null part, the empty string is returned.
        /// </summary>
        private string GetPath()
        {
            try
            {
                return Path.Combine(TextBoxWorkingDirectory.Text, TextBoxExecutable.Text);
            }
            catch
            {
            }

            return string.Empty;
        }

        #region Dispose

        /// <summary>
        /// Releasing _components disposes barManager and PopupMenuTokens along with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (_components != null))
            {
                _components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Builds the controls and layout items, sets positions and fixed English text, and wires
        /// the button, text-changed and enter handlers. BeginInit/EndInit and Suspend/ResumeLayout
        /// enclose the setup so the layout is applied once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            _components                                                     = new Container();

            var customImage1                                                = new ThumbnailImage();
            var superToolTip7                                               = new SuperToolTip();
            var toolTipTitleItem1                                           = new ToolTipTitleItem();
            var toolTipItem11                                               = new ToolTipItem();
            var resources                                                   = new ComponentResourceManager(typeof(ExternalApplicationPage));
            var toolTipSeparatorItem1                                       = new ToolTipSeparatorItem();
            var toolTipTitleItem12                                          = new ToolTipTitleItem();
            var buttonEditWorkingDirectoryButtonBrowseSerializableAppearanceObject = new SerializableAppearanceObject();
            var buttonEditWorkingDirectoryButtonFlyOutSerializableAppearanceObject = new SerializableAppearanceObject();
            var superToolTip3                                               = new SuperToolTip();
            var toolTipTitleItem4                                           = new ToolTipTitleItem();
            var toolTipItem2                                                = new ToolTipItem();
            var superToolTip4                                               = new SuperToolTip();
            var toolTipTitleItem5                                           = new ToolTipTitleItem();
            var toolTipItem3                                                = new ToolTipItem();
            var superToolTip2                                               = new SuperToolTip();
            var toolTipTitleItem6                                           = new ToolTipTitleItem();
            var toolTipItem4                                                = new ToolTipItem();
            var toolTipSeparatorItem2                                       = new ToolTipSeparatorItem();
            var toolTipTitleItem7                                           = new ToolTipTitleItem();
            var buttonEditExecutableButtonBrowseSerializableAppearanceObject = new SerializableAppearanceObject();
            var buttonEditExecutableButtonFlyOutSerializableAppearanceObject = new SerializableAppearanceObject();
            var superToolTip1                                               = new SuperToolTip();
            var toolTipTitleItem10                                          = new ToolTipTitleItem();
            var toolTipItem5                                                = new ToolTipItem();
            barManager                                                      = new BarManager(_components);
            barDockControlTop                                               = new BarDockControl();
            barDockControlBottom                                            = new BarDockControl();
            barDockControlLeft                                              = new BarDockControl();
            barDockControlRight                                             = new BarDockControl();
            LayoutControlPage                                               = new LayoutControl();
            SimpleButtonWindowPicker                                        = new SimpleButton();
            DisplayName                                                     = new DisplayNameButtonEdit();
            objectMetadataView1                                             = new ObjectMetadataView();
            TextBoxWorkingDirectory                                         = new ButtonEdit();
            TextBoxArguments                                                = new ButtonEdit();
            TextEditDescription                                             = new TextEdit();
            TextBoxExecutable                                               = new ButtonEdit();
            Root                                                            = new LayoutControlGroup();
            LayoutControlItemDescription                                    = new LayoutControlItem();
            LayoutControlItemExecutable                                     = new LayoutControlItem();
            LayoutControlItemArguments                                      = new LayoutControlItem();
            LayoutControlItemWorkingDirectory                               = new LayoutControlItem();
            EmptySpaceItemInfo                                              = new EmptySpaceItem();
            layoutControlItem1                                              = new LayoutControlItem();
            emptySpaceItem1                                                 = new EmptySpaceItem();
            emptySpaceItem2                                                 = new EmptySpaceItem();
            LayoutControlItemDisplayName                                    = new LayoutControlItem();
            LayoutControlItemWindowPicker                                   = new LayoutControlItem();
            PopupMenuTokens                                                 = new PopupMenu(_components);
            ((ISupportInitialize)(PopupMenuBulkEdit)).BeginInit();
            ((ISupportInitialize)(barManager)).BeginInit();
            ((ISupportInitialize)(LayoutControlPage)).BeginInit();
            LayoutControlPage.SuspendLayout();
            ((ISupportInitialize)(DisplayName.Properties)).BeginInit();
            ((ISupportInitialize)(TextBoxWorkingDirectory.Properties)).BeginInit();
            ((ISupportInitialize)(TextBoxArguments.Properties)).BeginInit();
            ((ISupportInitialize)(TextEditDescription.Properties)).BeginInit();
            ((ISupportInitialize)(TextBoxExecutable.Properties)).BeginInit();
            ((ISupportInitialize)(Root)).BeginInit();
            ((ISupportInitialize)(LayoutControlItemDescription)).BeginInit();
            ((ISupportInitialize)(LayoutControlItemExecutable)).BeginInit();
            ((ISupportInitialize)(LayoutControlItemArguments)).BeginInit();
            ((ISupportInitialize)(LayoutControlItemWorkingDirectory)).BeginInit();
            ((ISupportInitialize)(EmptySpaceItemInfo)).BeginInit();
            ((ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(LayoutControlItemDisplayName)).BeginInit();
            ((ISupportInitialize)(LayoutControlItemWindowPicker)).BeginInit();
            ((ISupportInitialize)(PopupMenuTokens)).BeginInit();
            SuspendLayout();
            // 
            // barManager
            // 
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form                                                 = this;
            barManager.MaxItemId                                            = 2;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation                              = false;
            barDockControlTop.Dock                                          = DockStyle.Top;
            barDockControlTop.Location                                      = new Point(10, 10);
            barDockControlTop.Size                                          = new Size(480, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation                           = false;
            barDockControlBottom.Dock                                       = DockStyle.Bottom;
            barDockControlBottom.Location                                   = new Point(10, 390);
            barDockControlBottom.Size                                       = new Size(480, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation                             = false;
            barDockControlLeft.Dock                                         = DockStyle.Left;
            barDockControlLeft.Location                                     = new Point(10, 10);
            barDockControlLeft.Size                                         = new Size(0, 380);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation                            = false;
            barDockControlRight.Dock                                        = DockStyle.Right;
            barDockControlRight.Location                                    = new Point(490, 10);
            barDockControlRight.Size                                        = new Size(0, 380);
            // 
            // LayoutControlPage
            // 
            LayoutControlPage.AllowCustomizationMenu                        = false;
            LayoutControlPage.Controls.Add(SimpleButtonWindowPicker);
            LayoutControlPage.Controls.Add(DisplayName);
            LayoutControlPage.Controls.Add(objectMetadataView1);
            LayoutControlPage.Controls.Add(TextBoxWorkingDirectory);
            LayoutControlPage.Controls.Add(TextBoxArguments);
            LayoutControlPage.Controls.Add(TextEditDescription);
            LayoutControlPage.Controls.Add(TextBoxExecutable);
            LayoutControlPage.Dock                                          = DockStyle.Fill;
            LayoutControlPage.Location                                      = new Point(10, 10);
            LayoutControlPage.Margin                                        = new Padding(41, 19, 41, 19);
            LayoutControlPage.Name                                          = "LayoutControlPage";
            LayoutControlPage.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1021, 233, 595, 513);
            LayoutControlPage.OptionsCustomizationForm.EnableUndoManager    = false;
            LayoutControlPage.OptionsCustomizationForm.ShowLayoutTreeView   = false;
            LayoutControlPage.OptionsCustomizationForm.ShowLoadButton       = false;
            LayoutControlPage.OptionsCustomizationForm.ShowPropertyGrid     = true;
            LayoutControlPage.OptionsCustomizationForm.ShowRedoButton       = false;
            LayoutControlPage.OptionsCustomizationForm.ShowSaveButton       = false;
            LayoutControlPage.OptionsCustomizationForm.ShowUndoButton       = false;
            LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
            LayoutControlPage.OptionsFocus.AllowFocusGroups                 = false;
            LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors        = false;
            LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups           = false;
            LayoutControlPage.OptionsFocus.EnableAutoTabOrder               = false;
            LayoutControlPage.Root                                          = Root;
            LayoutControlPage.Size                                          = new Size(480, 380);
            LayoutControlPage.TabIndex                                      = 0;
            LayoutControlPage.Text                                          = "layoutControl1";
            // 
            // SimpleButtonWindowPicker
            // 
            SimpleButtonWindowPicker.Location                               = new Point(318, 252);
            SimpleButtonWindowPicker.MaximumSize                            = new Size(150, 0);
            SimpleButtonWindowPicker.Name                                   = "SimpleButtonWindowPicker";
            SimpleButtonWindowPicker.Size                                   = new Size(150, 22);
            SimpleButtonWindowPicker.StyleController                        = LayoutControlPage;
            SimpleButtonWindowPicker.TabIndex                               = 6;
            SimpleButtonWindowPicker.Text                                   = "Window &Picker...";
            SimpleButtonWindowPicker.Click                                  += SimpleButtonWindowPicker_Click;
            // 
            // DisplayName
            // 
            customImage1.ImageObject                                        = null;
            customImage1.StreamForImage                                     = null;

            DisplayName.ImagePickerCustomImage                              = customImage1;
            DisplayName.ImagePickerExternalApplicationVisible               = false;
            DisplayName.ImagePickerFavIconVisible                           = false;
            DisplayName.ImagePickerPath                                     = null;
            DisplayName.ImagePickerValue                                    = null;
            DisplayName.Location                                            = new Point(105, 70);
            DisplayName.Name                                                = "DisplayName";
            DisplayName.PreviousText                                        = null;
            DisplayName.Size                                                = new Size(363, 20);
            DisplayName.StyleController                                     = LayoutControlPage;
            toolTipTitleItem1.Text                                          = "Display Name";
            toolTipItem11.Appearance.Image                                  = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem11.Appearance.Options.UseImage                       = true;
            toolTipItem11.Image                                             = ((System.Drawing.Image)(resources.GetObject("toolTipItem1.Image")));
            toolTipItem11.LeftIndent                                        = 6;
            toolTipItem11.Text                                              = "Enter a display name for this object.\n\nThis field will be disabled and cannot be modified in bulk-add or bulk-edit mode (when adding/changing multiple connections at once).";
            toolTipTitleItem12.LeftIndent                                   = 6;
            toolTipTitleItem12.Text                                         = "This is a required field.";
            superToolTip7.Items.Add(toolTipTitleItem1);
            superToolTip7.Items.Add(toolTipItem11);
            superToolTip7.Items.Add(toolTipSeparatorItem1);
            superToolTip7.Items.Add(toolTipTitleItem12);
            DisplayName.SuperTip                                            = superToolTip7;
            DisplayName.TabIndex                                            = 0;
            DisplayName.Enter                                               += TextBoxExecutable_Enter;
            // 
            // objectMetadataView1
            // 
            objectMetadataView1.Location                                    = new Point(12, 338);
            objectMetadataView1.MaximumSize                                 = new Size(0, 50);
            objectMetadataView1.MinimumSize                                 = new Size(200, 38);
            objectMetadataView1.Name                                        = "objectMetadataView1";
            objectMetadataView1.Object                                      = null;
            objectMetadataView1.Size                                        = new Size(456, 38);
            objectMetadataView1.TabIndex                                    = 5;
            objectMetadataView1.TabStop                                     = false;
            // 
            // TextBoxWorkingDirectory
            // 
            TextBoxWorkingDirectory.Location                                = new Point(105, 218);
            TextBoxWorkingDirectory.MenuManager                             = barManager;
            TextBoxWorkingDirectory.Name                                    = "TextBoxWorkingDirectory";
            TextBoxWorkingDirectory.Properties.Buttons.AddRange(new[] {
            new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, true, false, ImageLocation.MiddleCenter, ResourceCatalog.ButtonBrowse_16x16, new KeyShortcut(Keys.None), buttonEditWorkingDirectoryButtonBrowseSerializableAppearanceObject, "", "Browse", null, true),
            new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), buttonEditWorkingDirectoryButtonFlyOutSerializableAppearanceObject, "", "FlyOut", null, true)});
            TextBoxWorkingDirectory.Size                                    = new Size(363, 22);
            TextBoxWorkingDirectory.StyleController                         = LayoutControlPage;
            toolTipTitleItem4.Text                                          = "Working Directory";
            toolTipItem2.Appearance.Image                                   = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem2.Appearance.Options.UseImage                        = true;
            toolTipItem2.Image                                              = ((System.Drawing.Image)(resources.GetObject("toolTipItem2.Image")));
            toolTipItem2.LeftIndent                                         = 6;
            toolTipItem2.Text                                               = "Specify the working directory.";
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem2);
            TextBoxWorkingDirectory.SuperTip                                = superToolTip3;
            TextBoxWorkingDirectory.TabIndex                                = 4;
            TextBoxWorkingDirectory.ButtonClick                             += TextBoxWorkingDirectory_ButtonClick;
            TextBoxWorkingDirectory.TextChanged                             += TextBoxWorkingDirectory_TextChanged;
            TextBoxWorkingDirectory.Enter                                   += TextBoxExecutable_Enter;
            // 
            // TextBoxArguments
            // 
            TextBoxArguments.Location                                       = new Point(105, 186);
            TextBoxArguments.MenuManager                                    = barManager;
            TextBoxArguments.Name                                           = "TextBoxArguments";
            TextBoxArguments.Properties.Buttons.AddRange(new[] {
            new EditorButton(ButtonPredefines.Glyph)});
            TextBoxArguments.Size                                           = new Size(363, 20);
            TextBoxArguments.StyleController                                = LayoutControlPage;
            toolTipTitleItem5.Text                                          = "Arguments";
            toolTipItem3.Appearance.Image                                   = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipItem3.Appearance.Options.UseImage                        = true;
            toolTipItem3.Image                                              = ((System.Drawing.Image)(resources.GetObject("toolTipItem3.Image")));
            toolTipItem3.LeftIndent                                         = 6;
            toolTipItem3.Text                                               = "Specify any command line arguments if necessary.";
            superToolTip4.Items.Add(toolTipTitleItem5);
            superToolTip4.Items.Add(toolTipItem3);
            TextBoxArguments.SuperTip                                       = superToolTip4;
            TextBoxArguments.TabIndex                                       = 3;
            TextBoxArguments.ButtonClick                                    += TextBoxArguments_ButtonClick;
            TextBoxArguments.Enter                                          += TextBoxExecutable_Enter;
            // 
            // TextEditDescription
            // 
            TextEditDescription.EditValue                                   = "";
            TextEditDescription.Location                                    = new Point(105, 102);
            TextEditDescription.Margin                                      = new Padding(41, 19, 41, 19);
            TextEditDescription.Name                                        = "TextEditDescription";
            TextEditDescription.Size                                        = new Size(363, 20);
            TextEditDescription.StyleController                             = LayoutControlPage;
            toolTipTitleItem6.Text                                          = "Description";
            toolTipItem4.Appearance.Image                                   = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            toolTipItem4.Appearance.Options.UseImage                        = true;
            toolTipItem4.Image                                              = ((System.Drawing.Image)(resources.GetObject("toolTipItem4.Image")));
            toolTipItem4.LeftIndent                                         = 6;
            toolTipItem4.Text                                               = "Enter a description for this connection.";
            toolTipTitleItem7.LeftIndent                                    = 6;
            toolTipTitleItem7.Text                                          = "This field is optional.";
            superToolTip2.Items.Add(toolTipTitleItem6);
            superToolTip2.Items.Add(toolTipItem4);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem7);
            TextEditDescription.SuperTip                                    = superToolTip2;
            TextEditDescription.TabIndex                                    = 1;
            TextEditDescription.Enter                                       += TextBoxExecutable_Enter;
            // 
            // TextBoxExecutable
            // 
            TextBoxExecutable.Location                                      = new Point(105, 154);
            TextBoxExecutable.Margin                                        = new Padding(41, 19, 41, 19);
            TextBoxExecutable.Name                                          = "TextBoxExecutable";
            TextBoxExecutable.Properties.Buttons.AddRange(new[] {
            new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, true, false, ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("TextBoxExecutable.Properties.Buttons"))), new KeyShortcut(Keys.None), buttonEditExecutableButtonBrowseSerializableAppearanceObject, "", "Browse", null, true),
            new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), buttonEditExecutableButtonFlyOutSerializableAppearanceObject, "", "FlyOut", null, true)});
            TextBoxExecutable.Size                                          = new Size(363, 20);
            TextBoxExecutable.StyleController                               = LayoutControlPage;
            superToolTip1.AllowHtmlText                                     = DefaultBoolean.True;
            toolTipTitleItem10.Text                                         = "Command";
            toolTipItem5.Appearance.Image                                   = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            toolTipItem5.Appearance.Options.UseImage                        = true;
            toolTipItem5.Image                                              = ((System.Drawing.Image)(resources.GetObject("toolTipItem5.Image")));
            toolTipItem5.LeftIndent                                         = 6;
            toolTipItem5.Text                                               = "Specify the executable (.exe file) or click on the browse button \'...\' to browse for an executable on your computer or your network.";
            superToolTip1.Items.Add(toolTipTitleItem10);
            superToolTip1.Items.Add(toolTipItem5);
            TextBoxExecutable.SuperTip                                      = superToolTip1;
            TextBoxExecutable.TabIndex                                      = 2;
            TextBoxExecutable.ToolTipIconType                               = ToolTipIconType.Information;
            TextBoxExecutable.ToolTipTitle                                  = "Computer Name";
            TextBoxExecutable.ButtonClick                                   += TextBoxExecutable_ButtonClick;
            TextBoxExecutable.TextChanged                                   += TextBoxExecutable_TextChanged;
            TextBoxExecutable.Enter                                         += TextBoxExecutable_Enter;
            // 
            // Root
            // 
            Root.AppearanceItemCaption.Options.UseTextOptions               = true;
            Root.AppearanceItemCaption.TextOptions.HAlignment               = HorzAlignment.Far;
            Root.CustomizationFormText                                      = "Root";
            Root.EnableIndentsWithoutBorders                                = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible                                        = false;
            Root.Items.AddRange(new BaseLayoutItem[] {
            LayoutControlItemDescription,
            LayoutControlItemExecutable,
            LayoutControlItemArguments,
            LayoutControlItemWorkingDirectory,
            EmptySpaceItemInfo,
            layoutControlItem1,
            emptySpaceItem1,
            emptySpaceItem2,
            LayoutControlItemDisplayName,
            LayoutControlItemWindowPicker});
            Root.Location                                                   = new Point(0, 0);
            Root.Name                                                       = "Root";
            Root.Padding                                                    = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.ShowInCustomizationForm                                    = false;
            Root.Size                                                       = new Size(480, 380);
            Root.Text                                                       = "Root";
            Root.TextVisible                                                = false;
            // 
            // LayoutControlItemDescription
            // 
            LayoutControlItemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            LayoutControlItemDescription.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            LayoutControlItemDescription.Control                            = TextEditDescription;
            LayoutControlItemDescription.ControlAlignment                   = System.Drawing.ContentAlignment.MiddleLeft;
            LayoutControlItemDescription.CustomizationFormText              = "&Description:";
            LayoutControlItemDescription.FillControlToClientArea            = false;
            LayoutControlItemDescription.Location                           = new Point(0, 96);
            LayoutControlItemDescription.Name                               = "LayoutControlItemDescription";
            LayoutControlItemDescription.Size                               = new Size(480, 32);
            LayoutControlItemDescription.Spacing                            = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            LayoutControlItemDescription.Text                               = "&Description:";
            LayoutControlItemDescription.TextSize                           = new System.Drawing.Size(90, 13);
            // 
            // LayoutControlItemExecutable
            // 
            LayoutControlItemExecutable.AppearanceItemCaption.Options.UseTextOptions = true;
            LayoutControlItemExecutable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            LayoutControlItemExecutable.Control                             = TextBoxExecutable;
            LayoutControlItemExecutable.ControlAlignment                    = System.Drawing.ContentAlignment.MiddleLeft;
            LayoutControlItemExecutable.CustomizationFormText               = "&Executable:";
            LayoutControlItemExecutable.FillControlToClientArea             = false;
            LayoutControlItemExecutable.Location                            = new Point(0, 148);
            LayoutControlItemExecutable.Name                                = "LayoutControlItemExecutable";
            LayoutControlItemExecutable.Size                                = new Size(480, 32);
            LayoutControlItemExecutable.Spacing                             = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            LayoutControlItemExecutable.Text                                = "&Command:";
            LayoutControlItemExecutable.TextSize                            = new System.Drawing.Size(90, 13);
            // 
            // LayoutControlItemArguments
            // 
            LayoutControlItemArguments.AppearanceItemCaption.Options.UseTextOptions = true;
            LayoutControlItemArguments.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            LayoutControlItemArguments.Control                              = TextBoxArguments;
            LayoutControlItemArguments.CustomizationFormText                = "&Arguments:";
            LayoutControlItemArguments.Location                             = new Point(0, 180);
            LayoutControlItemArguments.Name                                 = "LayoutControlItemArguments";
            LayoutControlItemArguments.Size                                 = new Size(480, 32);
            LayoutControlItemArguments.Spacing                              = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            LayoutControlItemArguments.Text                                 = "&Arguments:";
            LayoutControlItemArguments.TextSize                             = new System.Drawing.Size(90, 13);
            // 
            // LayoutControlItemWorkingDirectory
            // 
            LayoutControlItemWorkingDirectory.Control                       = TextBoxWorkingDirectory;
            LayoutControlItemWorkingDirectory.CustomizationFormText         = "&Working Directory:";
            LayoutControlItemWorkingDirectory.Location                      = new Point(0, 212);
            LayoutControlItemWorkingDirectory.Name                          = "LayoutControlItemWorkingDirectory";
            LayoutControlItemWorkingDirectory.Size                          = new Size(480, 34);
            LayoutControlItemWorkingDirectory.Spacing                       = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            LayoutControlItemWorkingDirectory.Text                          = "&Working Directory:";
            LayoutControlItemWorkingDirectory.TextSize                      = new System.Drawing.Size(90, 13);
            // 
            // EmptySpaceItemInfo
            // 
            EmptySpaceItemInfo.AllowHotTrack                                = false;
            EmptySpaceItemInfo.AllowHtmlStringInCaption                     = true;
            EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap   = DevExpress.Utils.WordWrap.Wrap;
            EmptySpaceItemInfo.CustomizationFormText                        = "With the <b>External Application</b> connection type you can integrate other Windows applications into DradaVik. Most applications can even be embedded and integrated seamlessly into tabs.";
            EmptySpaceItemInfo.ImageToTextDistance                          = 10;
            EmptySpaceItemInfo.Location                                     = new Point(0, 0);
            EmptySpaceItemInfo.MaxSize                                      = new Size(0, 64);
            EmptySpaceItemInfo.MinSize                                      = new Size(124, 64);
            EmptySpaceItemInfo.Name                                         = "EmptySpaceItemInfo";
            EmptySpaceItemInfo.Size                                         = new Size(480, 64);
            EmptySpaceItemInfo.SizeConstraintsType                          = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            EmptySpaceItemInfo.Spacing                                      = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            EmptySpaceItemInfo.Text                                         = "With the <b>External Application</b> connection type you can integrate other Windows applications into DradaVik. Most applications can even be embedded and integrated seamlessly into tabs.";
            EmptySpaceItemInfo.TextSize                                     = new Size(90, 0);
            EmptySpaceItemInfo.TextVisible                                  = true;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control                                      = objectMetadataView1;
            layoutControlItem1.CustomizationFormText                        = "layoutControlItem1";
            layoutControlItem1.Location                                     = new Point(0, 336);
            layoutControlItem1.MaxSize                                      = new Size(0, 44);
            layoutControlItem1.MinSize                                      = new Size(224, 44);
            layoutControlItem1.Name                                         = "layoutControlItem1";
            layoutControlItem1.Size                                         = new Size(480, 44);
            layoutControlItem1.SizeConstraintsType                          = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Spacing                                      = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 5);
            layoutControlItem1.Text                                         = "layoutControlItem1";
            layoutControlItem1.TextSize                                     = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance                        = 0;
            layoutControlItem1.TextVisible                                  = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack                                   = false;
            emptySpaceItem1.CustomizationFormText                           = "emptySpaceItem1";
            emptySpaceItem1.Location                                        = new Point(0, 280);
            emptySpaceItem1.Name                                            = "emptySpaceItem1";
            emptySpaceItem1.Size                                            = new Size(480, 56);
            emptySpaceItem1.Text                                            = "emptySpaceItem1";
            emptySpaceItem1.TextSize                                        = new Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack                                   = false;
            emptySpaceItem2.CustomizationFormText                           = "emptySpaceItem2";
            emptySpaceItem2.Location                                        = new Point(0, 128);
            emptySpaceItem2.MaxSize                                         = new Size(0, 20);
            emptySpaceItem2.MinSize                                         = new Size(104, 20);
            emptySpaceItem2.Name                                            = "emptySpaceItem2";
            emptySpaceItem2.Size                                            = new Size(480, 20);
            emptySpaceItem2.SizeConstraintsType                             = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem2.Text                                            = "emptySpaceItem2";
            emptySpaceItem2.TextSize                                        = new Size(0, 0);
            // 
            // LayoutControlItemDisplayName
            // 
            LayoutControlItemDisplayName.Control                            = DisplayName;
            LayoutControlItemDisplayName.CustomizationFormText              = "Display &Name:";
            LayoutControlItemDisplayName.Location                           = new Point(0, 64);
            LayoutControlItemDisplayName.Name                               = "LayoutControlItemDisplayName";
            LayoutControlItemDisplayName.Size                               = new Size(480, 32);
            LayoutControlItemDisplayName.Spacing                            = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            LayoutControlItemDisplayName.Text                               = "Display &Name:";
            LayoutControlItemDisplayName.TextSize                           = new System.Drawing.Size(90, 13);
            // 
            // LayoutControlItemWindowPicker
            // 
            LayoutControlItemWindowPicker.Control                           = SimpleButtonWindowPicker;
            LayoutControlItemWindowPicker.ControlAlignment                  = System.Drawing.ContentAlignment.MiddleRight;
            LayoutControlItemWindowPicker.CustomizationFormText             = "LayoutControlItemWindowPicker";
            LayoutControlItemWindowPicker.Location                          = new Point(0, 246);
            LayoutControlItemWindowPicker.Name                              = "LayoutControlItemWindowPicker";
            LayoutControlItemWindowPicker.Size                              = new Size(480, 34);
            LayoutControlItemWindowPicker.Spacing                           = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            LayoutControlItemWindowPicker.Text                              = "LayoutControlItemWindowPicker";
            LayoutControlItemWindowPicker.TextSize                          = new System.Drawing.Size(0, 0);
            LayoutControlItemWindowPicker.TextToControlDistance             = 0;
            LayoutControlItemWindowPicker.TextVisible                       = false;
            // 
            // PopupMenuTokens
            // 
            PopupMenuTokens.Manager                                         = barManager;
            PopupMenuTokens.Name                                            = "PopupMenuTokens";
            // 
            // ExternalApplicationPage
            // 
            Appearance.Font                                                 = new Font("Segoe UI", 9F);
            Appearance.Options.UseFont                                      = true;
            AutoScaleDimensions                                             = new SizeF(96F, 96F);
            AutoScaleMode                                                   = AutoScaleMode.Dpi;
            Controls.Add(LayoutControlPage);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            MinimumSize                                                     = new Size(500, 400);
            Name                                                            = "MainPage";
            Size                                                            = new Size(500, 400);
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(LayoutControlPage, 0);
            ((ISupportInitialize)(PopupMenuBulkEdit)).EndInit();
            ((ISupportInitialize)(barManager)).EndInit();
            ((ISupportInitialize)(LayoutControlPage)).EndInit();
            LayoutControlPage.ResumeLayout(false);
            ((ISupportInitialize)(DisplayName.Properties)).EndInit();
            ((ISupportInitialize)(TextBoxWorkingDirectory.Properties)).EndInit();
            ((ISupportInitialize)(TextBoxArguments.Properties)).EndInit();
            ((ISupportInitialize)(TextEditDescription.Properties)).EndInit();
            ((ISupportInitialize)(TextBoxExecutable.Properties)).EndInit();
            ((ISupportInitialize)(Root)).EndInit();
            ((ISupportInitialize)(LayoutControlItemDescription)).EndInit();
            ((ISupportInitialize)(LayoutControlItemExecutable)).EndInit();
            ((ISupportInitialize)(LayoutControlItemArguments)).EndInit();
            ((ISupportInitialize)(LayoutControlItemWorkingDirectory)).EndInit();
            ((ISupportInitialize)(EmptySpaceItemInfo)).EndInit();
            ((ISupportInitialize)(layoutControlItem1)).EndInit();
            ((ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(LayoutControlItemDisplayName)).EndInit();
            ((ISupportInitialize)(LayoutControlItemWindowPicker)).EndInit();
            ((ISupportInitialize)(PopupMenuTokens)).EndInit();
            ResumeLayout(false);
        }
    }
}
