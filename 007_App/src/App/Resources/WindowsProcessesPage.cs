/*
 * Shows and edits a Windows processes connection on a property page with a display name editor
 * (which also holds colour and icon pickers), a computer name editor, a description box, a
 * metadata strip and a button that switches to another page. The host calls SetPageFromObject to
 * copy the connection into the editors, then ValidatePage and GetErrorMessage to check them, and
 * UpdateObjectFromPage to write them back. EditMode, inherited from PropertyPageBase, is the
 * shared state that picks the validation branch, decides whether URIs go to the connection or to
 * BulkAddUriList, and sets the URI editor's add or edit mode. UriEditor_UriChanged can change
 * EditMode while the user types, and OnOverrideChanged turns single editors on and off during bulk
 * edit.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using CytaTro;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik;
using gallelia.DradaVik.Controls;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using App.PortForwarding;
using Resources;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UiHelpers;
using App.Dialogs;

namespace App.Resources
{
    /// <summary>
    /// The static CreatePage, GetPageTitle and GetPageImage give a new page, its translated title
    /// and its small image without needing an existing instance. All other members act on one
    /// instance and the connection the host hands to it.
    /// </summary>
    internal class WindowsProcessesPage : PropertyPageBase
    {
        /// <summary>
        /// These three ids name the overrides registered in the constructor. The constructor and
        /// OnOverrideChanged use the same literal strings rather than these constants, so changing
        /// a constant here changes neither of them.
        /// </summary>
        private const string OverrideIdColor = "Color";
        private const string OverrideIdIcon = "Icon";
        private const string OverrideIdDescription = "Description";
        /// <summary>
        /// Found once in the constructor by plugin id. SetPageFromObject reads its ActiveIcon16 as
        /// the icon shown in the display name editor.
        /// </summary>
        private readonly App.ExternalApp.Pages.WindowsProcessesPlugin windowsProcessesPlugin;
        /// <summary>
        /// Owns the BarManager created in InitializePageComponent. Dispose releases it together
        /// with its components.
        /// </summary>
        private IContainer pageComponents;
        private LayoutControl LayoutControlPage;
        private TextEdit TextEditDescription;
        private LayoutControlGroup Root;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem LayoutControlItemDescription;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private EmptySpaceItem EmptySpaceItemInfo;
        /// <summary>
        /// Holds the computer names as text. Its UriList gives the parsed entries that UriChanged
        /// counts and that bulk add hands on.
        /// </summary>
        private RoyalObjectUriEditor UriEditor;
        /// <summary>
        /// Name editor that also carries the colour and image pickers. Its PreviousText records the
        /// name as loaded, which ValidatePage compares against.
        /// </summary>
        private DisplayNameButtonEdit DisplayName;
        private LayoutControlItem LayoutControlItemDisplayName;
        private LayoutControlItem LayoutControlItemURI;
        private App.ObjectMetadata.ObjectMetadataView objectMetadataView1;
        private LayoutControlItem layoutControlItem3;
        private LabelControl LabelControlMEInfo;
        private LayoutControlItem layoutControlItem1;
        private App.SimpleButtons.ImageTextSimpleButton RoyalImageButtonConfigME;
        private LayoutControlItem layoutControlItem2;

        /// <summary>
        /// Order matters: InitializePageComponent creates every control and applies the designer
        /// values, so the plugin lookup and the editor settings must come after it.
        /// </summary>
        public WindowsProcessesPage()
        {
            this.InitializePageComponent();
            // If no plugin has that id, or the plugin found is of another type, the as cast stores
            // null in the field.
            this.windowsProcessesPlugin = PluginManager.Instance.FindPluginById(App.ExternalApp.Pages.WindowsProcessesPlugin.pluginGuid) as App.ExternalApp.Pages.WindowsProcessesPlugin;
            this.DisplayName.ResetButtons();
            // Initialize runs once the editor exists and before its insert mode and entry options
            // are replaced below.
            this.UriEditor.Initialize();
            // This replaces the designer values (Separate and false). Because of this, a
            // new page accepts several computers in one connection instead of creating one object
            // per entry. Moving these lines above InitializePageComponent would let the designer
            // overwrite them.
            this.UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Combined;
            // Turns on multiple entries and the network browser, replacing the false values set in
            // InitializePageComponent.
            this.UriEditor.ConnectionAllowsMultipleEntries = true;
            this.UriEditor.ShowNetworkBrowser = true;
            // The first argument of each override is its id, and OnOverrideChanged compares
            // against the same literal strings. The third argument lists the connection properties
            // the override covers, comma separated. Colour covers both Color and ColorFromParent.
            this.AddOverride("Color", Localizer.Translate("Color"), "Color,ColorFromParent", false);
            this.AddOverride("Icon", Localizer.Translate("Icon"), "CustomImage", false);
            // StripAccelerator removes the ampersand mnemonic from the translated label, so the
            // override is listed as plain "Description" rather than with an access key marker.
            this.AddOverride("Description", CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Description")), "Description", false);
        }

        /// <summary>
        /// Applies translated captions, fonts and images after construction. The base runs first,
        /// and the page's own captions are then set on top of it.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();

            // Replaces the designer caption and image of the info banner with the 48x48 connection
            // icon and the translated description of this connection type.
            this.EmptySpaceItemInfo.Image = (Image)App.Dialogs.WindowsProcessesResources.RoyalWindowsProcessesConnection_48x48;
            this.EmptySpaceItemInfo.Text = global::Resources.Localizer.Translate("The Windows Process view allows you to display running Windows Processes from one ore more computers. This connection type allows you to specify multiple different hosts. Use the '...' button next to the Computer Name field to enter multiple entries.");
            this.LayoutControlItemDisplayName.Text = Localizer.Translate("Display &Name").AppendColon();
            // GetBoldFont derives a bold variant of the caption font, which matches the
            // required-field note in the display name tooltip.
            this.LayoutControlItemDisplayName.AppearanceItemCaption.Font = App.Dialogs.FontHelper.GetBoldFont(this.LayoutControlItemDisplayName.AppearanceItemCaption.Font);
            this.LayoutControlItemURI.Text = Localizer.Translate("&Computer Name").AppendColon();
            this.LayoutControlItemURI.AppearanceItemCaption.Font = App.Dialogs.FontHelper.GetBoldFont(this.LayoutControlItemDisplayName.AppearanceItemCaption.Font);
            // The same 48x48 icon heads the URI editor's multi-entry dialog, and EntryType names
            // what the entries are.
            this.UriEditor.HeaderImage = App.Dialogs.WindowsProcessesResources.RoyalWindowsProcessesConnection_48x48;
            this.UriEditor.EntryType = global::Resources.Localizer.Translate("computer names or IP addresses");
            // An empty hint replaces the designer's null. The tooltip set on the next line
            // explains the semicolon syntax instead.
            this.UriEditor.MultiEntriesHint = string.Empty;
            // Environment.NewLine fills {0} twice, so the tooltip shows the "server1;server2;..."
            // sentence, then a blank line, then the browse hint. The last text arguments add the
            // required-field note under the body.
            this.UriEditor.SuperTip = UiHelpers.ToolTipFactory.CreateToolTip(global::Resources.Localizer.Translate("&Computer Name").StripAccelerator(), Localizer.Format("You can also enter multiple computers (server1;server2;...){0}{0}Click the browse button (...) for more options.", new object[]{Environment.NewLine}), App.Web.Pages.ResourceCatalog.StatusInformation_32x32, Localizer.Translate("This is a required field."), "");
            // The description editor and its layout item are set up by the shared
            // FieldConfigurator rather than here.
            FieldConfigurator.ConfigureDescriptionField(this.TextEditDescription, this.LayoutControlItemDescription);
        }

        /// <summary>
        /// Copies one connection into the editors. Any other type throws before the base is called,
        /// so no editor is loaded from a wrong object.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            if (!(dataObject is RoyalWindowsProcessesConnection))
            {
                throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalWindowsProcessesConnection\" object.", dataObject.GetType().Name));
            }

            base.SetPageFromObject(dataObject);
            RoyalWindowsProcessesConnection connection = (RoyalWindowsProcessesConnection)dataObject;
            // PreviousText must hold the loaded name. ValidatePage uses
            // TextDifferentFromPreviousText to skip the duplicate-name question when the name has
            // not changed.
            this.DisplayName.PreviousText = connection.Name;
            this.DisplayName.Text = connection.Name;
            // Passes the connection's own colour, the parent's display colour and the inherit
            // flag, so the editor has both the own and the inherited colour to show.
            this.DisplayName.SetColors(connection.Color, RoyalObjectExtensions.GetDisplayColor(connection.GetParent()), connection.ColorFromParent);
            // SetImage supplies the plugin's 16-pixel icon, and LoadImage then receives the
            // connection's CustomImage. That is the same data GetImageData returns when
            // UpdateObjectFromPage saves.
            this.DisplayName.SetImage(this.windowsProcessesPlugin.ActiveIcon16);
            this.DisplayName.LoadImage(connection.CustomImage);
            this.UriEditor.Text = connection.URI;
            // Single and BulkAdd are new objects, so the URI editor opens in Add mode; any other
            // mode, such as Existing or Imported, uses Edit. UriEditor_UriChanged acts only in Add
            // mode.
            this.UriEditor.EditMode = this.EditMode == PageEditMode.Single || this.EditMode == PageEditMode.BulkAdd ? RoyalObjectUriEditor.UriEditMode.Add : RoyalObjectUriEditor.UriEditMode.Edit;
            this.TextEditDescription.Text = connection.Description;
            // Hands the whole connection to the metadata strip at the bottom of the page.
            this.objectMetadataView1.Object = connection;
        }

        /// <summary>
        /// Writes the editors back into the same connection object and uses the same type check as
        /// SetPageFromObject. The object is changed in place; the ref parameter is never reassigned
        /// here.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            if (!(dataObject is RoyalWindowsProcessesConnection))
            {
                throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalWindowsProcessesConnection\" object.", dataObject.GetType().Name));
            }

            RoyalWindowsProcessesConnection connection = (RoyalWindowsProcessesConnection)dataObject;

            // In BulkAdd the parsed entries go to the inherited BulkAddUriList and connection.URI
            // is left as it was. For example, "srv1;srv2" gives a list of two entries rather than
            // one stored string.
            if (this.EditMode == PageEditMode.BulkAdd)
            {
                this.BulkAddUriList = this.UriEditor.UriList;
            }
            else
            {
                // Trim drops surrounding spaces, so " srv1 " is stored as "srv1".
                connection.URI = this.UriEditor.Text.Trim();
            }

            // The name is stored as typed, without trimming. ValidatePage trims only to test
            // whether it is empty.
            connection.Name = this.DisplayName.Text;
            connection.ColorFromParent = this.DisplayName.ColorPickerInheritFromParent;
            // The colour is stored as the hex string the editor produces, next to the inherit flag
            // set on the line above.
            connection.Color = this.DisplayName.GetColorHex();
            connection.CustomImage = this.DisplayName.GetImageData();
            connection.Description = this.TextEditDescription.Text;
        }

        /// <summary>
        /// Answers only the "URI" option, with the raw editor text, which is not trimmed. Any other
        /// name, including null, gives an empty string.
        /// </summary>
        public override object GetFieldValue(string optionName)
        {
            return optionName == "URI" ? this.UriEditor.Text : string.Empty;
        }

        /// <summary>
        /// Locks the identity fields before the base disables the rest. The URI editor is disabled,
        /// while the name is only made read-only.
        /// </summary>
        public override void DisableEditing()
        {
            this.UriEditor.Enabled = false;
            this.DisplayName.Properties.ReadOnly = true;
            base.DisableEditing();
        }

        /// <summary>
        /// Locks the URI and name editors the same way as DisableEditing before the base enters
        /// bulk edit. The name tooltip states that this field cannot be changed in bulk mode, and
        /// OnOverrideChanged later re-enables only its colour and icon buttons.
        /// </summary>
        public override void EnterBulkEditMode()
        {
            this.UriEditor.Enabled = false;
            this.DisplayName.Properties.ReadOnly = true;
            base.EnterBulkEditMode();
        }

        public static WindowsProcessesPage CreatePage()
        {
            return new WindowsProcessesPage();
        }

        public static string GetPageTitle()
        {
            // Translated at each call, so the title follows the language active at that moment.
            return global::Resources.Localizer.Translate("Windows Processes");
        }

        public static Image GetPageImage()
        {
            // The 16x16 variant, while the banner and the URI editor header use the 48x48 one.
            return (Image)App.Dialogs.WindowsProcessesResources.RoyalWindowsProcessesConnection_16x16;
        }

        /// <summary>
        /// Picks the checks by EditMode and leaves the reason in ErrorMessage, which
        /// GetErrorMessage returns. ErrorMessage is cleared first, so a branch that returns true
        /// without setting it does not keep an old failure.
        /// </summary>
        public override bool ValidatePage()
        {
            this.ErrorMessage = string.Empty;
            switch (this.EditMode)
            {
                case PageEditMode.BulkAdd:
                    // Empty or whitespace text fails, and so does text equal to NullValuePrompt,
                    // so a prompt that ends up as the text does not count as a value. BulkAdd
                    // checks only the computer names, because UriChanged has locked the name to
                    // the generated marker.
                    if (this.UriEditor.Text.Trim().Length == 0 || this.UriEditor.Text == this.UriEditor.Properties.NullValuePrompt)
                    {
                        this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[]{CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Computer Name"))});
                        return false;
                    }
                    this.ErrorMessage = string.Empty;
                    return true;
                // Existing and imported objects pass without any field check.
                case PageEditMode.Imported:
                case PageEditMode.Existing:
                    return true;
                case PageEditMode.NameOnly:
                // NameOnly checks just the name. IsNullOrWhiteSpace also treats null as empty, and
                // "   " fails.
                if (string.IsNullOrWhiteSpace(this.DisplayName.Text))
                {
                    this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[]{CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Display &Name"))});
                    return false;
                }
                else
                {
                    this.ErrorMessage = string.Empty;
                    return true;
                }
                default:
                    // Remaining modes, Single among them, need both fields. The name is tested
                    // first, so when both are empty the name is the one reported.
                    if (this.DisplayName.Text.Trim().Length == 0)
                    {
                        this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[]{CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Display &Name"))});
                        return false;
                    }
                    if (this.UriEditor.Text.Trim().Length == 0 || this.UriEditor.Text == this.UriEditor.Properties.NullValuePrompt)
                    {
                        this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[]{CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Computer Name"))});
                        return false;
                    }
                    else
                    {
                        // If the name equals the loaded PreviousText, the page passes
                        // without asking. Only a changed name goes through
                        // ConfirmDuplicateName, whose answer becomes the result.
                        if (!this.DisplayName.TextDifferentFromPreviousText)
                        {
                            return true;
                        }
                        return RoyalObjectExtensions.ConfirmDuplicateName((PropertyPageBase)this, this.ObjectToEdit as RoyalBase, this.DisplayName.Text);
                    }
            }
        }

        /// <summary>
        /// Returns the message left by the last ValidatePage call, which is empty after a pass.
        /// </summary>
        public override string GetErrorMessage()
        {
            return this.ErrorMessage;
        }

        /// <summary>
        /// Runs when a bulk-edit override is ticked or cleared, and lets the Checked state enable
        /// the matching control. For example, ticking Color enables only the colour picker button
        /// while the name text stays read-only from EnterBulkEditMode.
        /// </summary>
        protected override void OnOverrideChanged(App.Vnc.Pages.BulkEditEventArgs bulkEditEventArgs)
        {
            // The base runs first, then the id picks which control follows Checked.
            base.OnOverrideChanged(bulkEditEventArgs);
            string iD = bulkEditEventArgs.Override.Id;
            if (iD == "Color")
            {
                this.DisplayName.ColorPickerButton.Enabled = bulkEditEventArgs.Override.Checked;
            }
            else if (iD == "Icon")
            {
                this.DisplayName.ImagePickerButton.Enabled = bulkEditEventArgs.Override.Checked;
            }
            else
            {
                // Any id other than the three registered in the constructor leaves every control
                // as it is.
                if (!(iD == "Description"))
                {
                    return;
                }

                this.TextEditDescription.Enabled = bulkEditEventArgs.Override.Checked;
            }
        }

        private void RoyalImageButtonConfigME_Click(object sender, EventArgs e)
        {
            // Switches to another page by its translated title, so the string must match that
            // page's translated name.
            this.Host.SelectPage(Localizer.Translate("Management Endpoint"));
        }

        /// <summary>
        /// Shared by DisplayName and TextEditDescription, both wired to it in
        /// InitializePageComponent. It selects all text of whichever editor raised Enter, so typing
        /// replaces the text.
        /// </summary>
        private void TextEditDescription_Enter(object sender, EventArgs e)
        {
            UiHelpers.TextEditHelper.SelectAllText((TextEdit)sender);
        }

        private void UriEditor_Enter(object sender, EventArgs e)
        {
            // When the computer field is empty or shows its prompt, entering it copies the display
            // name as a start. For example, the name "srv1" becomes the URI "srv1". That text is
            // then selected, so typing replaces it; if the field already has a value, only the
            // selection happens.
            if (this.UriEditor.Text.Trim().Length == 0 || this.UriEditor.Text == this.UriEditor.Properties.NullValuePrompt)
            {
                this.UriEditor.Text = this.DisplayName.Text;
                UiHelpers.TextEditHelper.SelectAllText((TextEdit)sender);
            }
            else
            {
                UiHelpers.TextEditHelper.SelectAllText((TextEdit)sender);
            }
        }

        /// <summary>
        /// In Separate mode, more than one entry means one object per computer. The display
        /// name becomes the "[automatically generated]" marker, is locked, and the page switches to
        /// BulkAdd. Dropping back to one entry reverses this. The marker is only replaced when it
        /// is still present, so a name the user typed is kept.
        /// </summary>
        private void UriEditor_UriChanged(object sender, EventArgs e)
        {
            if (this.UriEditor.EditMode == RoyalObjectUriEditor.UriEditMode.Add && this.UriEditor.InsertMode == RoyalObjectUriEditor.UriInsertMode.Separate)
            {
                // Counts parsed entries, so "a;b" gives 2 and switches the page to BulkAdd, while
                // one entry or none takes the else branch.
                if (this.UriEditor.UriList.Count > 1)
                {
                    this.DisplayName.Text = Localizer.Translate("[automatically generated]");
                    this.DisplayName.Properties.ReadOnly = true;
                    this.EditMode = PageEditMode.BulkAdd;
                }
                else
                {
                    // Example: after "a;b" has set the marker, shortening the field to "a" makes
                    // the name "a".
                    if (this.DisplayName.Text == Localizer.Translate("[automatically generated]"))
                    {
                        this.DisplayName.Text = this.UriEditor.Text;
                    }

                    this.DisplayName.Properties.ReadOnly = false;
                    // Back to Single, which ValidatePage checks with the default branch that needs
                    // both the name and the computer field.
                    this.EditMode = PageEditMode.Single;
                }
            }
            else
            {
                // Edit mode, or an insert mode other than Combined, leaves the name and its lock
                // untouched.
                if (this.UriEditor.EditMode != RoyalObjectUriEditor.UriEditMode.Add || this.UriEditor.InsertMode != RoyalObjectUriEditor.UriInsertMode.Combined)
                {
                    return;
                }

                // With Combined every computer goes into one connection. A leftover marker
                // is replaced with the computer text and the name is unlocked, but EditMode is not
                // changed.
                if (this.DisplayName.Text == Localizer.Translate("[automatically generated]"))
                {
                    this.DisplayName.Text = this.UriEditor.Text;
                }

                this.DisplayName.Properties.ReadOnly = false;
            }
        }

        /// <summary>
        /// Disposing the container also disposes the BarManager registered on it, before the base
        /// disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.pageComponents != null)
            {
                this.pageComponents.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, then sets properties between BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout, so layout is worked out once at the end. Several values set
        /// here are defaults that the constructor and LoadLanguageAndResources later replace.
        /// </summary>
        private void InitializePageComponent()
        {
            // Created first because the BarManager is built on it and Dispose depends on it.
            this.pageComponents = (IContainer)new Container();
            // Empty image holder given to the name editor's picker; SetPageFromObject loads the
            // real image later.
            App.Import.Settings2.ThumbnailImage customImage = new App.Import.Settings2.ThumbnailImage();
            SuperToolTip superToolTip = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            // Reads this page's embedded resources for the tooltip images and the banner's
            // customization text.
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(WindowsProcessesPage));
            ToolTipSeparatorItem toolTipSeparatorItem = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            this.LayoutControlPage = new LayoutControl();
            this.objectMetadataView1 = new App.ObjectMetadata.ObjectMetadataView();
            this.UriEditor = new RoyalObjectUriEditor();
            this.barManager = new BarManager(this.pageComponents);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.DisplayName = new DisplayNameButtonEdit();
            this.TextEditDescription = new TextEdit();
            this.Root = new LayoutControlGroup();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.LayoutControlItemDescription = new LayoutControlItem();
            this.EmptySpaceItemInfo = new EmptySpaceItem();
            this.LayoutControlItemDisplayName = new LayoutControlItem();
            this.LayoutControlItemURI = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.LabelControlMEInfo = new LabelControl();
            this.layoutControlItem1 = new LayoutControlItem();
            this.RoyalImageButtonConfigME = new App.SimpleButtons.ImageTextSimpleButton();
            this.layoutControlItem2 = new LayoutControlItem();
            ((ISupportInitialize)this.PopupMenuBulkEdit).BeginInit();
            ((ISupportInitialize)this.LayoutControlPage).BeginInit();
            // Layout stays suspended until ResumeLayout(false) near the end, so the item positions
            // below do not trigger a layout each.
            this.LayoutControlPage.SuspendLayout();
            ((ISupportInitialize)this.UriEditor.Properties).BeginInit();
            ((ISupportInitialize)this.barManager).BeginInit();
            ((ISupportInitialize)this.DisplayName.Properties).BeginInit();
            ((ISupportInitialize)this.TextEditDescription.Properties).BeginInit();
            ((ISupportInitialize)this.Root).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem4).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemDescription).BeginInit();
            ((ISupportInitialize)this.EmptySpaceItemInfo).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemDisplayName).BeginInit();
            ((ISupportInitialize)this.LayoutControlItemURI).BeginInit();
            ((ISupportInitialize)this.layoutControlItem3).BeginInit();
            ((ISupportInitialize)this.layoutControlItem1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem2).BeginInit();
            this.SuspendLayout();
            this.LayoutControlPage.AllowCustomizationMenu = false;
            // The layout control hosts the six controls, and each is then placed by a
            // LayoutControlItem that points to the same control.
            this.LayoutControlPage.Controls.Add((Control)this.RoyalImageButtonConfigME);
            this.LayoutControlPage.Controls.Add((Control)this.LabelControlMEInfo);
            this.LayoutControlPage.Controls.Add((Control)this.objectMetadataView1);
            this.LayoutControlPage.Controls.Add((Control)this.UriEditor);
            this.LayoutControlPage.Controls.Add((Control)this.DisplayName);
            this.LayoutControlPage.Controls.Add((Control)this.TextEditDescription);
            this.LayoutControlPage.Dock = DockStyle.Fill;
            this.LayoutControlPage.Location = new Point(10, 10);
            this.LayoutControlPage.Margin = new Padding(562, 122, 562, 122);
            this.LayoutControlPage.Name = "LayoutControlPage";
            this.LayoutControlPage.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(1021, 233, 595, 513));
            this.LayoutControlPage.OptionsCustomizationForm.EnableUndoManager = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowLoadButton = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowPropertyGrid = true;
            this.LayoutControlPage.OptionsCustomizationForm.ShowRedoButton = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowSaveButton = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowUndoButton = false;
            // These focus options keep groups and read-only editors out of focus and turn off
            // automatic tab order. The TabIndex values below therefore set the order: name 0, URI
            // 1, description 2, then label 9 and button 10; the metadata view has TabStop off.
            this.LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
            this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlPage.Root = this.Root;
            this.LayoutControlPage.Size = new Size(480, 320);
            this.LayoutControlPage.TabIndex = 0;
            this.LayoutControlPage.Text = "layoutControl1";
            this.objectMetadataView1.Location = new Point(12, 296);
            this.objectMetadataView1.MaximumSize = new Size(0, 38);
            this.objectMetadataView1.MinimumSize = new Size(200, 38);
            this.objectMetadataView1.Name = "objectMetadataView1";
            this.objectMetadataView1.Object = null;
            this.objectMetadataView1.Size = new Size(439, 38);
            this.objectMetadataView1.TabIndex = 3;
            this.objectMetadataView1.TabStop = false;
            this.UriEditor.ConnectionAllowsMultipleEntries = false;
            this.UriEditor.EditMode = RoyalObjectUriEditor.UriEditMode.Add;
            this.UriEditor.EntryType = null;
            this.UriEditor.HeaderImage = null;
            this.UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Separate;
            this.UriEditor.Location = new Point(96, 102);
            this.UriEditor.MenuManager = (IDXMenuManager)this.barManager;
            this.UriEditor.MultiEntriesHint = null;
            this.UriEditor.Name = "UriEditor";
            this.UriEditor.ShowNetworkBrowser = false;
            this.UriEditor.Size = new Size(355, 20);
            this.UriEditor.StyleController = (IStyleController)this.LayoutControlPage;
            this.UriEditor.TabIndex = 1;
            // UriChanged drives the generated-name logic, and Enter prefills the field from the
            // display name.
            this.UriEditor.UriChanged += new EventHandler<EventArgs>(this.UriEditor_UriChanged);
            this.UriEditor.Enter += new EventHandler(this.UriEditor_Enter);
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            // Attaches the BarManager to the page. It serves as menu manager for the URI and name
            // editors and owns four dock controls of zero thickness on the page edges.
            this.barManager.Form = (Control)this;
            this.barManager.MaxItemId = 2;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(10, 10);
            this.barDockControlTop.Margin = new Padding(41, 19, 41, 19);
            this.barDockControlTop.Size = new Size(480, 0);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(10, 330);
            this.barDockControlBottom.Margin = new Padding(41, 19, 41, 19);
            this.barDockControlBottom.Size = new Size(480, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(10, 10);
            this.barDockControlLeft.Margin = new Padding(41, 19, 41, 19);
            this.barDockControlLeft.Size = new Size(0, 320);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(490, 10);
            this.barDockControlRight.Margin = new Padding(41, 19, 41, 19);
            this.barDockControlRight.Size = new Size(0, 320);
            customImage.ImageObject = null;
            customImage.StreamForImage = null;
            this.DisplayName.ImagePickerCustomImage = customImage;
            // External application and favicon choices are hidden, so the picker offers only its
            // remaining image sources.
            this.DisplayName.ImagePickerExternalApplicationVisible = false;
            this.DisplayName.ImagePickerFavIconVisible = false;
            this.DisplayName.ImagePickerPath = null;
            this.DisplayName.ImagePickerValue = null;
            this.DisplayName.Location = new Point(96, 70);
            this.DisplayName.MenuManager = (IDXMenuManager)this.barManager;
            this.DisplayName.Name = "DisplayName";
            this.DisplayName.PreviousText = null;
            this.DisplayName.Properties.NullValuePrompt = "Display Name";
            this.DisplayName.Size = new Size(355, 20);
            this.DisplayName.StyleController = (IStyleController)this.LayoutControlPage;
            toolTipTitleItem1.Text = "Display Name";
            toolTipItem2.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image");
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = (Image)componentResourceManager.GetObject("toolTipItem2.Image");
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Enter a display name for this object.\n\nThis field will be disabled and cannot be modified in bulk-add or bulk-edit mode (when adding/changing multiple connections at once).";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "This is a required field.";
            // The tooltip reads: title, description with icon, separator, then the required-field
            // note.
            superToolTip.Items.Add((BaseToolTipItem)toolTipTitleItem1);
            superToolTip.Items.Add((BaseToolTipItem)toolTipItem2);
            superToolTip.Items.Add((BaseToolTipItem)toolTipSeparatorItem);
            superToolTip.Items.Add((BaseToolTipItem)toolTipTitleItem2);
            this.DisplayName.SuperTip = superToolTip;
            this.DisplayName.TabIndex = 0;
            // Reuses the description's Enter handler; because it acts on the sender, entering the
            // name selects the name's own text.
            this.DisplayName.Enter += new EventHandler(this.TextEditDescription_Enter);
            this.TextEditDescription.Location = new Point(96, 134);
            this.TextEditDescription.Name = "TextEditDescription";
            this.TextEditDescription.Size = new Size(355, 20);
            this.TextEditDescription.StyleController = (IStyleController)this.LayoutControlPage;
            this.TextEditDescription.TabIndex = 2;
            this.TextEditDescription.Enter += new EventHandler(this.TextEditDescription_Enter);
            this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
            this.Root.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            // The eight items stack top to bottom: banner at 0 (64 high), name at 64, URI at 96,
            // description at 128 (each 32 high), label at 160 (81), button at 241 (43), spacer at
            // 284 (10) and metadata at 294 (44). That ends at 338, the Root height.
            this.Root.Items.AddRange(new BaseLayoutItem[8]
            {
                (BaseLayoutItem) this.emptySpaceItem4,
                (BaseLayoutItem) this.LayoutControlItemDescription,
                (BaseLayoutItem) this.EmptySpaceItemInfo,
                (BaseLayoutItem) this.LayoutControlItemDisplayName,
                (BaseLayoutItem) this.LayoutControlItemURI,
                (BaseLayoutItem) this.layoutControlItem3,
                (BaseLayoutItem) this.layoutControlItem1,
                (BaseLayoutItem) this.layoutControlItem2
            });
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new Size(463, 338);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new Point(0, 284);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new Size(463, 10);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new Size(0, 0);
            this.LayoutControlItemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemDescription.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.LayoutControlItemDescription.Control = (Control)this.TextEditDescription;
            this.LayoutControlItemDescription.ControlAlignment = ContentAlignment.MiddleLeft;
            this.LayoutControlItemDescription.CustomizationFormText = "&Description:";
            this.LayoutControlItemDescription.FillControlToClientArea = false;
            this.LayoutControlItemDescription.Location = new Point(0, 128);
            this.LayoutControlItemDescription.Name = "LayoutControlItemDescription";
            this.LayoutControlItemDescription.Size = new Size(463, 32);
            this.LayoutControlItemDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemDescription.Text = "&Description:";
            // The caption width of 81 is shared by the name, URI and description items, so their
            // editors all start at x 96.
            this.LayoutControlItemDescription.TextSize = new Size(81, 13);
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = componentResourceManager.GetString("EmptySpaceItemInfo.CustomizationFormText");
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new Point(0, 0);
            // With Custom constraints, a max height and min height of 64 fix the banner's height,
            // while the max width of 0 lets it stretch across the page.
            this.EmptySpaceItemInfo.MaxSize = new Size(0, 64);
            this.EmptySpaceItemInfo.MinSize = new Size(198, 64);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new Size(463, 64);
            this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            // LoadLanguageAndResources overwrites this caption and the banner image when the page
            // loads its resources.
            this.EmptySpaceItemInfo.Text = "The Windows Events View allows you to display and analyze Windows Event Log entries. You may specify multiple different hosts and display the results in one consolidated view.";
            this.EmptySpaceItemInfo.TextSize = new Size(81, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            this.LayoutControlItemDisplayName.Control = (Control)this.DisplayName;
            this.LayoutControlItemDisplayName.CustomizationFormText = "Display &Name:";
            this.LayoutControlItemDisplayName.Location = new Point(0, 64);
            this.LayoutControlItemDisplayName.Name = "LayoutControlItemDisplayName";
            this.LayoutControlItemDisplayName.Size = new Size(463, 32);
            this.LayoutControlItemDisplayName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemDisplayName.Text = "Display &Name:";
            this.LayoutControlItemDisplayName.TextSize = new Size(81, 13);
            this.LayoutControlItemURI.Control = (Control)this.UriEditor;
            this.LayoutControlItemURI.CustomizationFormText = "&Computer Name:";
            this.LayoutControlItemURI.Location = new Point(0, 96);
            this.LayoutControlItemURI.Name = "LayoutControlItemURI";
            this.LayoutControlItemURI.Size = new Size(463, 32);
            this.LayoutControlItemURI.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemURI.Text = "&Computer Name:";
            this.LayoutControlItemURI.TextSize = new Size(81, 13);
            this.layoutControlItem3.Control = (Control)this.objectMetadataView1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new Point(0, 294);
            // Fixes the metadata row at 44 high; the metadata view inside is 38 high.
            this.layoutControlItem3.MaxSize = new Size(0, 44);
            this.layoutControlItem3.MinSize = new Size(224, 44);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(463, 44);
            this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // HTML captions let the <b> tags in the text render as bold.
            this.LabelControlMEInfo.AllowHtmlString = true;
            this.LabelControlMEInfo.Appearance.Image = (Image)App.Web.Pages.ResourceCatalog.GeneralRoyalServer_48x48;
            this.LabelControlMEInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
            this.LabelControlMEInfo.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.LabelControlMEInfo.Location = new Point(32, 182);
            this.LabelControlMEInfo.Name = "LabelControlMEInfo";
            this.LabelControlMEInfo.Size = new Size(399, 52);
            this.LabelControlMEInfo.StyleController = (IStyleController)this.LayoutControlPage;
            this.LabelControlMEInfo.TabIndex = 9;
            this.LabelControlMEInfo.Text = "Want to connect through <b>Royal Server? </b> The <b>Management Endpoint</b> configuration allows you to setup centralized and secure communication with your managed servers through Royal Server.";
            this.layoutControlItem1.Control = (Control)this.LabelControlMEInfo;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 160);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(463, 81);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(30, 30, 20, 5);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            this.RoyalImageButtonConfigME.Image = (Image)App.Web.Pages.ResourceCatalog.PageManagementEndpoint_16x16;
            this.RoyalImageButtonConfigME.ImageLocation = ImageLocation.MiddleLeft;
            this.RoyalImageButtonConfigME.ImageToTextDistance = 5;
            this.RoyalImageButtonConfigME.Location = new Point(106, 248);
            // Equal minimum and maximum sizes pin the button at 250x24, and layoutControlItem2
            // centres it with MiddleCenter.
            this.RoyalImageButtonConfigME.MaximumSize = new Size(250, 24);
            this.RoyalImageButtonConfigME.MinimumSize = new Size(250, 24);
            this.RoyalImageButtonConfigME.Name = "RoyalImageButtonConfigME";
            this.RoyalImageButtonConfigME.Size = new Size(250, 24);
            this.RoyalImageButtonConfigME.StyleController = (IStyleController)this.LayoutControlPage;
            this.RoyalImageButtonConfigME.TabIndex = 10;
            this.RoyalImageButtonConfigME.Text = "Configure Management Endpoint";
            // Click goes to RoyalImageButtonConfigME_Click, which asks the host to show another
            // page.
            this.RoyalImageButtonConfigME.Click += new EventHandler(this.RoyalImageButtonConfigME_Click);
            this.layoutControlItem2.Control = (Control)this.RoyalImageButtonConfigME;
            this.layoutControlItem2.ControlAlignment = ContentAlignment.MiddleCenter;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new Point(0, 241);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(463, 43);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 10);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            this.Appearance.Font = new Font("Segoe UI", 9f);
            this.Appearance.Options.UseFont = true;
            // Scales the page by DPI from a 96 DPI base, with Segoe UI 9 as the page font.
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add((Control)this.LayoutControlPage);
            this.Controls.Add((Control)this.barDockControlLeft);
            this.Controls.Add((Control)this.barDockControlRight);
            this.Controls.Add((Control)this.barDockControlBottom);
            this.Controls.Add((Control)this.barDockControlTop);
            this.Name = "MainPage";
            // Each SetChildIndex to 0 moves that control to the front, so after the five calls
            // LayoutControlPage is at index 0. WinForms docks from the highest index down, so the
            // four edge dock controls claim their edges first and the layout control fills what is
            // left.
            this.Controls.SetChildIndex((Control)this.barDockControlTop, 0);
            this.Controls.SetChildIndex((Control)this.barDockControlBottom, 0);
            this.Controls.SetChildIndex((Control)this.barDockControlRight, 0);
            this.Controls.SetChildIndex((Control)this.barDockControlLeft, 0);
            this.Controls.SetChildIndex((Control)this.LayoutControlPage, 0);
            ((ISupportInitialize)this.PopupMenuBulkEdit).EndInit();
            ((ISupportInitialize)this.LayoutControlPage).EndInit();
            this.LayoutControlPage.ResumeLayout(false);
            ((ISupportInitialize)this.UriEditor.Properties).EndInit();
            ((ISupportInitialize)this.barManager).EndInit();
            ((ISupportInitialize)this.DisplayName.Properties).EndInit();
            ((ISupportInitialize)this.TextEditDescription.Properties).EndInit();
            ((ISupportInitialize)this.Root).EndInit();
            ((ISupportInitialize)this.emptySpaceItem4).EndInit();
            ((ISupportInitialize)this.LayoutControlItemDescription).EndInit();
            ((ISupportInitialize)this.EmptySpaceItemInfo).EndInit();
            ((ISupportInitialize)this.LayoutControlItemDisplayName).EndInit();
            ((ISupportInitialize)this.LayoutControlItemURI).EndInit();
            ((ISupportInitialize)this.layoutControlItem3).EndInit();
            ((ISupportInitialize)this.layoutControlItem1).EndInit();
            ((ISupportInitialize)this.layoutControlItem2).EndInit();
            // Resumes the page's own layout without forcing an immediate pass; this matches the
            // SuspendLayout before the properties were set.
            this.ResumeLayout(false);
        }
    }
}
