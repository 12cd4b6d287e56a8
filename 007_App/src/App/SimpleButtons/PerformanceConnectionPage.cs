/*
 * Edits a RoyalPerformanceConnection on a property page. SetPageFromObject registers the Color,
 * Icon and Description overrides and loads the connection's name, colors, image, URI and
 * description into the editors. UpdateObjectFromPage writes those values back; in BulkAdd mode it
 * hands the editor's URI list to the base class instead of setting the URI. ValidatePage picks its
 * checks by EditMode. UriEditor_UriChanged can move EditMode between Single and BulkAdd, but only
 * in the Separate insert mode. LoadLanguageAndResources fills captions and tooltips with
 * translated text over the layout built by InitializeComponent.
 */
using Resources;
namespace App.SimpleButtons
{
    using gallelia.DradaVik;
    using gallelia.DradaVik.Controls;
    using gallelia.DradaVik.Plugins;
    using gallelia.DradaVik.Shell;
    using App.Dashboard;
    using App.Dialogs;
    using App.Import.Settings2;
    using App.ObjectMetadata;
    using App.Pages;
    using App.PortForwarding;
    using App.Vnc.Pages;
    using App.Web.Pages;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using Resources;
    using CytaTro.Utils;
    using RoyalDocumentLibrary;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using UiHelpers;

    /// <summary>
    /// Page for one connection type, with static factory, title and icon members beside the
    /// instance overrides of PropertyPageBase.
    /// </summary>
    internal class PerformanceConnectionPage : PropertyPageBase
    {
        /// <summary>
        /// Set once in the constructor. The as cast leaves it null when the plugin found is not a
        /// PerformancePlugin, and SetPageFromObject reads its ActiveIcon16.
        /// </summary>
        private readonly PerformancePlugin _plugin;
        /// <summary>
        /// Each constant is the first argument of an AddOverride call, and OnOverrideChanged
        /// compares it with e.Override.Id. Renaming one breaks the enable/disable toggle for that
        /// override.
        /// </summary>
        private const string cColor = "Color";
        private const string cIcon = "Icon";
        private const string cDescription = "Description";
        private DevExpress.XtraLayout.LayoutControl LayoutControlPage;
        private TextEdit TextEditDescription;
        private LayoutControlGroup Root;
        private LayoutControlItem LayoutControlItemDescription;
        /// <summary>
        /// Serves as MenuManager for UriEditor and DisplayName. Its four dock controls have zero
        /// width or height, so they take no visible space.
        /// </summary>
        private BarManager barManager_1;
        private BarDockControl barDockControl_4;
        private BarDockControl barDockControl_5;
        private BarDockControl barDockControl_6;
        private BarDockControl barDockControl_7;
        private EmptySpaceItem EmptySpaceItemInfo;
        private DisplayNameButtonEdit DisplayName;
        private LayoutControlItem LayoutControlItemDisplayName;
        private RoyalObjectUriEditor UriEditor;
        private LayoutControlItem LayoutControlItemURI;
        private ObjectMetadataView objectMetadataView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private IContainer components;

        public PerformanceConnectionPage()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, so the plugin is found only once the page's controls
            // already exist.
            this._plugin = PluginManager.Instance.FindPluginById(PerformancePlugin.pluginGuid) as PerformancePlugin;
            this.DisplayName.ResetButtons();
            this.UriEditor.Initialize();
            // Overrides the designer's Separate. With this mode UriEditor_UriChanged takes
            // its second branch, so typing several hosts never switches the page into BulkAdd by
            // itself.
            this.UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Combined;
            // Replaces the designer's false. This lets the computer name field accept several
            // hosts, as the info text shown on the page describes.
            this.UriEditor.ConnectionAllowsMultipleEntries = true;
            this.UriEditor.ShowNetworkBrowser = true;
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            this.EmptySpaceItemInfo.Image = PageImages.RoyalPerformanceConnection_48x48;
            // EmptySpaceItemInfo has AllowHtmlStringInCaption set, so the <b> tags render as bold
            // instead of showing as literal text.
            this.EmptySpaceItemInfo.Text = global::Resources.Localizer.Translate(@"The Performance View allows you to display one or more <b>performance counters</b> in a chart. This connection type allows you to specify multiple different hosts. Use the '...' button next to the Computer Name field to enter multiple entries.");
            this.LayoutControlItemDisplayName.Text = CytaTro.Utils.StringExtensions.AppendColon(Localizer.Translate("Display &Name"));
            // The bold captions mark the two fields that ValidatePage can reject as empty.
            this.LayoutControlItemDisplayName.AppearanceItemCaption.Font = FontHelper.GetBoldFont(this.LayoutControlItemDisplayName.AppearanceItemCaption.Font);
            this.LayoutControlItemURI.Text = CytaTro.Utils.StringExtensions.AppendColon(global::Resources.Localizer.Translate("&Computer Name"));
            this.LayoutControlItemURI.AppearanceItemCaption.Font = FontHelper.GetBoldFont(this.LayoutControlItemDisplayName.AppearanceItemCaption.Font);
            this.UriEditor.HeaderImage = PageImages.RoyalPerformanceConnection_48x48;
            this.UriEditor.EntryType = global::Resources.Localizer.Translate("computer names or IP addresses");
            // Left empty because the multi-entry hint is given in the SuperTip built on the next
            // line.
            this.UriEditor.MultiEntriesHint = string.Empty;
            // Environment.NewLine fills both {0} slots, so the hint and the browse-button sentence
            // are separated by a blank line.
            this.UriEditor.SuperTip = ToolTipFactory.CreateToolTip(CytaTro.Utils.StringExtensions.StripAccelerator(global::Resources.Localizer.Translate("&Computer Name")), Localizer.Format("You can also enter multiple computers (server1;server2;...){0}{0}Click the browse button (...) for more options.", new object[] { Environment.NewLine }), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("This is a required field."), "");
            FieldConfigurator.ConfigureDescriptionField(this.TextEditDescription, this.LayoutControlItemDescription);
        }

        /// <summary>
        /// Enables or disables the editor behind each override checkbox. The ids compared here must
        /// match the first arguments passed to AddOverride in
        /// SetPageFromObject.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs e)
        {
            base.OnOverrideChanged(e);
            string id = e.Override.Id;
            // An override with a null id changes nothing here beyond the base call.
            if (id != null)
            {
                if (id == cColor)
                {
                    this.DisplayName.ColorPickerButton.Enabled = e.Override.Checked;
                }
                else if (id == cIcon)
                {
                    this.DisplayName.ImagePickerButton.Enabled = e.Override.Checked;
                }
                else if (id == cDescription)
                {
                    this.TextEditDescription.Enabled = e.Override.Checked;
                }
            }
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            // Overrides are registered before the type check, so they are still added when the
            // check below throws.
            this.AddOverride(cColor, Localizer.Translate(cColor), @"Color,ColorFromParent", false);
            this.AddOverride(cIcon, Localizer.Translate(cIcon), "CustomImage", false);
            this.AddOverride(cDescription, CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Description")), cDescription, false);
            // A null dataObject also fails this check, and dataObject.GetType() then throws
            // NullReferenceException instead of this message.
            if (!(dataObject is RoyalPerformanceConnection))
            {
                throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalPerformanceConnection\" object.", new object[] { dataObject.GetType().Name }));
            }
            RoyalPerformanceConnection connection = (RoyalPerformanceConnection) dataObject;
            // PreviousText keeps the loaded name, so ValidatePage can use
            // TextDifferentFromPreviousText to tell a rename from an unchanged name.
            this.DisplayName.PreviousText = connection.Name;
            this.DisplayName.Text = connection.Name;
            // Passes the connection's own color, the parent's display color and the inherit flag,
            // so the picker can show either source.
            this.DisplayName.SetColors(connection.Color, RoyalObjectExtensions.GetDisplayColor(connection.GetParent()), connection.ColorFromParent);
            // Sets the plugin's default icon first; LoadImage then applies the connection's custom
            // image.
            this.DisplayName.SetImage(this._plugin.ActiveIcon16);
            this.DisplayName.LoadImage(connection.CustomImage);
            this.UriEditor.Text = connection.URI;
            // Single and BulkAdd map to Add, and every other page mode maps to Edit.
            // UriEditor_UriChanged acts only in Add.
            this.UriEditor.EditMode = ((this.EditMode == PageEditMode.Single) || (this.EditMode == PageEditMode.BulkAdd)) ? RoyalObjectUriEditor.UriEditMode.Add : RoyalObjectUriEditor.UriEditMode.Edit;
            this.TextEditDescription.Text = connection.Description;
            this.objectMetadataView1.Object = connection;
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);
            if (!(dataObject is RoyalPerformanceConnection))
            {
                throw new Exception(CytaTro.Utils.StringExtensions.FormatWith("Invalid object type \"{0}\". Expected object: \"RoyalPerformanceConnection\" object.", new object[] { dataObject.GetType().Name }));
            }
            RoyalPerformanceConnection connection = (RoyalPerformanceConnection) dataObject;
            // In BulkAdd the URI list goes to the base class and connection.URI is left as it was,
            // but the lines after this still write the name, colors, image and description.
            if (this.EditMode == PageEditMode.BulkAdd)
            {
                base.BulkAddUriList = this.UriEditor.UriList;
            }
            else
            {
                // Trimmed here, while GetFieldValue returns the untrimmed text.
                connection.URI = this.UriEditor.Text.Trim();
            }
            connection.Name = this.DisplayName.Text;
            connection.ColorFromParent = this.DisplayName.ColorPickerInheritFromParent;
            connection.Color = this.DisplayName.GetColorHex();
            connection.CustomImage = this.DisplayName.GetImageData();
            connection.Description = this.TextEditDescription.Text;
        }

        public override object GetFieldValue(string propertyName)
        {
            // Only "URI" is answered. Any other property name gets string.Empty, not null.
            if (propertyName == "URI")
            {
                return this.UriEditor.Text;
            }
            return string.Empty;
        }

        /// <summary>
        /// Both this method and EnterBulkEditMode lock the URI and display name before the base
        /// call.
        /// </summary>
        public override void DisableEditing()
        {
            this.UriEditor.Enabled = false;
            this.DisplayName.Properties.ReadOnly = true;
            base.DisableEditing();
        }

        public override void EnterBulkEditMode()
        {
            this.UriEditor.Enabled = false;
            this.DisplayName.Properties.ReadOnly = true;
            base.EnterBulkEditMode();
        }

        public static PerformanceConnectionPage CreatePage()
        {
            return new PerformanceConnectionPage();
        }

        public static string GetPageTitle()
        {
            return global::Resources.Localizer.Translate("Performance View");
        }

        public static Image GetPageIcon()
        {
            return PageImages.RoyalPerformanceConnection_16x16;
        }
        public override bool ValidatePage()
        {
            // Cleared first, so a page that passes validation never keeps an earlier message.
            this.ErrorMessage = string.Empty;
            switch (this.EditMode)
            {
                // Covers Single and every mode without its own case. The name is checked before
                // the URI, so only the first missing field is reported.
                default:
                {
                    if (this.DisplayName.Text.Trim().Length == 0)
                    {
                        this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[] { CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Display &Name")) });
                        return false;
                    }
                    if (this.UriEditor.Text.Trim().Length == 0)
                    {
                        this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[] { CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Computer Name")) });
                        return false;
                    }
                    // An unchanged name passes at once. A changed name goes through
                    // ConfirmDuplicateName, which decides the result.
                    return !this.DisplayName.TextDifferentFromPreviousText || RoyalObjectExtensions.ConfirmDuplicateName(this, this.ObjectToEdit as RoyalBase, this.DisplayName.Text);
                }
                // The display name is not checked here, since UriEditor_UriChanged replaces it
                // with a generated placeholder. Text equal to the NullValuePrompt counts as empty.
                case PageEditMode.BulkAdd:
                {
                    if ((this.UriEditor.Text.Trim().Length == 0) || (this.UriEditor.Text == UriEditor.Properties.NullValuePrompt))
                    {
                        this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[] { CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Computer Name")) });
                        return false;
                    }
                    this.ErrorMessage = string.Empty;
                    return true;
                }
                // Imported and Existing pages pass without checking any field.
                case PageEditMode.Imported:
                {
                    return true;
                }
                case PageEditMode.Existing:
                {
                    return true;
                }
                case PageEditMode.NameOnly:
                {
                    // Whitespace-only names count as empty, the same result as the Trim().Length
                    // test in the default case.
                    if (string.IsNullOrWhiteSpace(this.DisplayName.Text))
                    {
                        this.ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[] { CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("Display &Name")) });
                        return false;
                    }
                    this.ErrorMessage = string.Empty;
                    return true;
                }
            }
        }

        /// <summary>
        /// Returns whatever the last ValidatePage call left, or an empty string after a pass.
        /// </summary>
        public override string GetErrorMessage()
        {
            return this.ErrorMessage;
        }

        /// <summary>
        /// The DisplayName and TextEditDescription Enter events both use this handler, and it casts
        /// the sender to TextEdit.
        /// </summary>
        private void TextEditDescription_Enter(object sender, EventArgs e)
        {
            TextEditHelper.SelectAllText((TextEdit) sender);
        }

        /// <summary>
        /// Seeds the computer name from the display name. For example, with the name "server1" and
        /// an empty field, entering the field fills in "server1" and selects it, so typing replaces
        /// it.
        /// </summary>
        private void UriEditor_Enter(object sender, EventArgs e)
        {
            if ((this.UriEditor.Text.Trim().Length == 0) || (this.UriEditor.Text == UriEditor.Properties.NullValuePrompt))
            {
                this.UriEditor.Text = this.DisplayName.Text;
            }
            TextEditHelper.SelectAllText((TextEdit) sender);
        }

        /// <summary>
        /// Separate mode with more than one entry puts the placeholder into the name, locks the
        /// name and switches to BulkAdd. Dropping back to one entry restores the name from the URI
        /// text, unlocks it and returns to Single. Combined mode only undoes the placeholder and
        /// never changes EditMode.
        /// </summary>
        private void UriEditor_UriChanged(object sender, EventArgs e)
        {
            if ((this.UriEditor.EditMode == RoyalObjectUriEditor.UriEditMode.Add) && (this.UriEditor.InsertMode == RoyalObjectUriEditor.UriInsertMode.Separate))
            {
                if (this.UriEditor.UriList.Count > 1)
                {
                    this.DisplayName.Text = Localizer.Translate("[automatically generated]");
                    this.DisplayName.Properties.ReadOnly = true;
                    base.EditMode = PageEditMode.BulkAdd;
                }
                else
                {
                    // The placeholder is compared with the same Translate call that set it, so the
                    // check holds in any language. A name the user typed is left alone.
                    if (this.DisplayName.Text == Localizer.Translate("[automatically generated]"))
                    {
                        this.DisplayName.Text = this.UriEditor.Text;
                    }
                    this.DisplayName.Properties.ReadOnly = false;
                    base.EditMode = PageEditMode.Single;
                }
            }
            else if ((this.UriEditor.EditMode == RoyalObjectUriEditor.UriEditMode.Add) && (this.UriEditor.InsertMode == RoyalObjectUriEditor.UriInsertMode.Combined))
            {
                if (this.DisplayName.Text == Localizer.Translate("[automatically generated]"))
                {
                    this.DisplayName.Text = this.UriEditor.Text;
                }
                this.DisplayName.Properties.ReadOnly = false;
            }
        }

        /// <summary>
        /// Disposes the designer's container, which holds barManager_1, before the base class
        /// disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout rows from top to bottom: info at Y 0, name at 0x40, computer name at
        /// 0x60, description at 0x80, filler at 160 and metadata at 0x11e. The constructor later
        /// replaces the designer's UriEditor InsertMode, ConnectionAllowsMultipleEntries and
        /// ShowNetworkBrowser values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ThumbnailImage image = new ThumbnailImage();
            SuperToolTip tip = new SuperToolTip();
            ToolTipTitleItem title = new ToolTipTitleItem();
            ToolTipItem item = new ToolTipItem();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PerformanceConnectionPage));
            ToolTipSeparatorItem separatorItem = new ToolTipSeparatorItem();
            ToolTipTitleItem item2 = new ToolTipTitleItem();
            this.LayoutControlPage = new DevExpress.XtraLayout.LayoutControl();
            this.objectMetadataView1 = new ObjectMetadataView();
            this.UriEditor = new RoyalObjectUriEditor();
            this.barManager_1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl_4 = new BarDockControl();
            this.barDockControl_5 = new BarDockControl();
            this.barDockControl_6 = new BarDockControl();
            this.barDockControl_7 = new BarDockControl();
            this.DisplayName = new DisplayNameButtonEdit();
            this.TextEditDescription = new TextEdit();
            this.Root = new LayoutControlGroup();
            this.LayoutControlItemDescription = new LayoutControlItem();
            this.EmptySpaceItemInfo = new EmptySpaceItem();
            this.LayoutControlItemDisplayName = new LayoutControlItem();
            this.LayoutControlItemURI = new LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((ISupportInitialize) this.PopupMenuBulkEdit).BeginInit();
            ((ISupportInitialize) this.LayoutControlPage).BeginInit();
            this.LayoutControlPage.SuspendLayout();
            ((ISupportInitialize) this.UriEditor.Properties).BeginInit();
            ((ISupportInitialize) this.barManager_1).BeginInit();
            ((ISupportInitialize) this.DisplayName.Properties).BeginInit();
            ((ISupportInitialize) this.TextEditDescription.Properties).BeginInit();
            ((ISupportInitialize) this.Root).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemDescription).BeginInit();
            ((ISupportInitialize) this.EmptySpaceItemInfo).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemDisplayName).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemURI).BeginInit();
            ((ISupportInitialize) this.layoutControlItem1).BeginInit();
            ((ISupportInitialize) this.emptySpaceItem1).BeginInit();
            base.SuspendLayout();
            this.LayoutControlPage.AllowCustomizationMenu = false;
            this.LayoutControlPage.Controls.Add(this.objectMetadataView1);
            this.LayoutControlPage.Controls.Add(this.UriEditor);
            this.LayoutControlPage.Controls.Add(this.DisplayName);
            this.LayoutControlPage.Controls.Add(this.TextEditDescription);
            this.LayoutControlPage.Dock = DockStyle.Fill;
            this.LayoutControlPage.Location = new Point(10, 10);
            this.LayoutControlPage.Margin = new Padding(562, 122, 562, 122);
            this.LayoutControlPage.Name = "LayoutControlPage";
            this.LayoutControlPage.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            this.LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(0x3fd, 0xe9, 0x253, 0x201);
            this.LayoutControlPage.OptionsCustomizationForm.EnableUndoManager = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowLoadButton = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowPropertyGrid = true;
            this.LayoutControlPage.OptionsCustomizationForm.ShowRedoButton = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowSaveButton = false;
            this.LayoutControlPage.OptionsCustomizationForm.ShowUndoButton = false;
            this.LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
            this.LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
            this.LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControlPage.Root = this.Root;
            this.LayoutControlPage.Size = new Size(480, 330);
            this.LayoutControlPage.TabIndex = 0;
            this.LayoutControlPage.Text = "layoutControl1";
            this.objectMetadataView1.Location = new Point(12, 0x120);
            this.objectMetadataView1.MaximumSize = new Size(0, 0x26);
            this.objectMetadataView1.MinimumSize = new Size(200, 0x26);
            this.objectMetadataView1.Name = "objectMetadataView1";
            this.objectMetadataView1.Object = null;
            this.objectMetadataView1.Size = new Size(0x1c8, 0x26);
            this.objectMetadataView1.TabIndex = 3;
            this.objectMetadataView1.TabStop = false;
            this.UriEditor.ConnectionAllowsMultipleEntries = false;
            this.UriEditor.EditMode = RoyalObjectUriEditor.UriEditMode.Add;
            this.UriEditor.EntryType = null;
            this.UriEditor.HeaderImage = null;
            this.UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Separate;
            this.UriEditor.Location = new Point(0x60, 0x66);
            this.UriEditor.MenuManager = this.barManager_1;
            this.UriEditor.MultiEntriesHint = null;
            this.UriEditor.Name = "UriEditor";
            this.UriEditor.ShowNetworkBrowser = false;
            this.UriEditor.Size = new Size(0x174, 20);
            this.UriEditor.StyleController = this.LayoutControlPage;
            this.UriEditor.TabIndex = 1;
            this.UriEditor.UriChanged += new EventHandler<EventArgs>(this.UriEditor_UriChanged);
            this.UriEditor.Enter += new EventHandler(this.UriEditor_Enter);
            this.barManager_1.DockControls.Add(this.barDockControl_4);
            this.barManager_1.DockControls.Add(this.barDockControl_5);
            this.barManager_1.DockControls.Add(this.barDockControl_6);
            this.barManager_1.DockControls.Add(this.barDockControl_7);
            this.barManager_1.Form = this;
            this.barManager_1.MaxItemId = 2;
            this.barDockControl_4.CausesValidation = false;
            this.barDockControl_4.Dock = DockStyle.Top;
            this.barDockControl_4.Location = new Point(10, 10);
            this.barDockControl_4.Margin = new Padding(0x29, 0x13, 0x29, 0x13);
            this.barDockControl_4.Size = new Size(480, 0);
            this.barDockControl_5.CausesValidation = false;
            this.barDockControl_5.Dock = DockStyle.Bottom;
            this.barDockControl_5.Location = new Point(10, 340);
            this.barDockControl_5.Margin = new Padding(0x29, 0x13, 0x29, 0x13);
            this.barDockControl_5.Size = new Size(480, 0);
            this.barDockControl_6.CausesValidation = false;
            this.barDockControl_6.Dock = DockStyle.Left;
            this.barDockControl_6.Location = new Point(10, 10);
            this.barDockControl_6.Margin = new Padding(0x29, 0x13, 0x29, 0x13);
            this.barDockControl_6.Size = new Size(0, 330);
            this.barDockControl_7.CausesValidation = false;
            this.barDockControl_7.Dock = DockStyle.Right;
            this.barDockControl_7.Location = new Point(490, 10);
            this.barDockControl_7.Margin = new Padding(0x29, 0x13, 0x29, 0x13);
            this.barDockControl_7.Size = new Size(0, 330);
            image.ImageObject = null;
            image.StreamForImage = null;
            this.DisplayName.ImagePickerCustomImage = image;
            this.DisplayName.ImagePickerExternalApplicationVisible = false;
            this.DisplayName.ImagePickerFavIconVisible = false;
            this.DisplayName.ImagePickerPath = null;
            this.DisplayName.ImagePickerValue = null;
            this.DisplayName.Location = new Point(0x60, 70);
            this.DisplayName.MenuManager = this.barManager_1;
            this.DisplayName.Name = "DisplayName";
            this.DisplayName.PreviousText = null;
            this.DisplayName.Properties.NullValuePrompt = "Display Name";
            this.DisplayName.Size = new Size(0x174, 20);
            this.DisplayName.StyleController = this.LayoutControlPage;
            tip.AllowHtmlText = DefaultBoolean.True;
            title.Text = "Display Name";
            item.Appearance.Image = (Image) resources.GetObject("resource.Image");
            item.Appearance.Options.UseImage = true;
            item.Image = (Image) resources.GetObject("toolTipItem1.Image");
            item.LeftIndent = 6;
            item.Text = "Enter a display name for this object.\n\nThis field will be disabled and cannot be modified in bulk-add or bulk-edit mode (when adding/changing multiple connections at once).";
            item2.LeftIndent = 6;
            item2.Text = "This is a required field.";
            tip.Items.Add(title);
            tip.Items.Add(item);
            tip.Items.Add(separatorItem);
            tip.Items.Add(item2);
            this.DisplayName.SuperTip = tip;
            this.DisplayName.TabIndex = 0;
            this.DisplayName.Enter += new EventHandler(this.TextEditDescription_Enter);
            this.TextEditDescription.Location = new Point(0x60, 0x86);
            this.TextEditDescription.Name = "TextEditDescription";
            this.TextEditDescription.Size = new Size(0x174, 20);
            this.TextEditDescription.StyleController = this.LayoutControlPage;
            this.TextEditDescription.TabIndex = 2;
            this.TextEditDescription.Enter += new EventHandler(this.TextEditDescription_Enter);
            this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
            this.Root.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] { this.LayoutControlItemDescription, this.EmptySpaceItemInfo, this.LayoutControlItemDisplayName, this.LayoutControlItemURI, this.layoutControlItem1, this.emptySpaceItem1 });
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.ShowInCustomizationForm = false;
            this.Root.Size = new Size(480, 330);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            this.LayoutControlItemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemDescription.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.LayoutControlItemDescription.Control = this.TextEditDescription;
            this.LayoutControlItemDescription.ControlAlignment = ContentAlignment.MiddleLeft;
            this.LayoutControlItemDescription.CustomizationFormText = "&Description:";
            this.LayoutControlItemDescription.FillControlToClientArea = false;
            this.LayoutControlItemDescription.Location = new Point(0, 0x80);
            this.LayoutControlItemDescription.Name = "LayoutControlItemDescription";
            this.LayoutControlItemDescription.Size = new Size(480, 0x20);
            this.LayoutControlItemDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemDescription.Text = "&Description:";
            this.LayoutControlItemDescription.TextSize = new Size(0x51, 13);
            this.EmptySpaceItemInfo.AllowHotTrack = false;
            this.EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
            this.EmptySpaceItemInfo.CustomizationFormText = resources.GetString("EmptySpaceItemInfo.CustomizationFormText");
            this.EmptySpaceItemInfo.ImageToTextDistance = 10;
            this.EmptySpaceItemInfo.Location = new Point(0, 0);
            this.EmptySpaceItemInfo.MaxSize = new Size(0, 0x40);
            this.EmptySpaceItemInfo.MinSize = new Size(0x68, 0x40);
            this.EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            this.EmptySpaceItemInfo.Size = new Size(480, 0x40);
            this.EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
            this.EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.EmptySpaceItemInfo.Text = resources.GetString("EmptySpaceItemInfo.Text");
            this.EmptySpaceItemInfo.TextSize = new Size(0x51, 0);
            this.EmptySpaceItemInfo.TextVisible = true;
            this.LayoutControlItemDisplayName.Control = this.DisplayName;
            this.LayoutControlItemDisplayName.CustomizationFormText = "Display &Name:";
            this.LayoutControlItemDisplayName.Location = new Point(0, 0x40);
            this.LayoutControlItemDisplayName.Name = "LayoutControlItemDisplayName";
            this.LayoutControlItemDisplayName.Size = new Size(480, 0x20);
            this.LayoutControlItemDisplayName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemDisplayName.Text = "Display &Name:";
            this.LayoutControlItemDisplayName.TextSize = new Size(0x51, 13);
            this.LayoutControlItemURI.Control = this.UriEditor;
            this.LayoutControlItemURI.CustomizationFormText = "&Computer Name:";
            this.LayoutControlItemURI.Location = new Point(0, 0x60);
            this.LayoutControlItemURI.Name = "LayoutControlItemURI";
            this.LayoutControlItemURI.Size = new Size(480, 0x20);
            this.LayoutControlItemURI.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            this.LayoutControlItemURI.Text = "&Computer Name:";
            this.LayoutControlItemURI.TextSize = new Size(0x51, 13);
            this.layoutControlItem1.Control = this.objectMetadataView1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 0x11e);
            this.layoutControlItem1.MaxSize = new Size(0, 0x2c);
            this.layoutControlItem1.MinSize = new Size(0xe0, 0x2c);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(480, 0x2c);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(0, 160);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(480, 0x7e);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            base.Appearance.Font = new Font("Segoe UI", 9f);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.LayoutControlPage);
            base.Controls.Add(this.barDockControl_6);
            base.Controls.Add(this.barDockControl_7);
            base.Controls.Add(this.barDockControl_5);
            base.Controls.Add(this.barDockControl_4);
            this.MinimumSize = new Size(0, 0);
            base.Name = "MainPage";
            base.Size = new Size(500, 350);
            base.Controls.SetChildIndex(this.barDockControl_4, 0);
            base.Controls.SetChildIndex(this.barDockControl_5, 0);
            base.Controls.SetChildIndex(this.barDockControl_7, 0);
            base.Controls.SetChildIndex(this.barDockControl_6, 0);
            base.Controls.SetChildIndex(this.LayoutControlPage, 0);
            ((ISupportInitialize) this.PopupMenuBulkEdit).EndInit();
            ((ISupportInitialize) this.LayoutControlPage).EndInit();
            this.LayoutControlPage.ResumeLayout(false);
            ((ISupportInitialize) this.UriEditor.Properties).EndInit();
            ((ISupportInitialize) this.barManager_1).EndInit();
            ((ISupportInitialize) this.DisplayName.Properties).EndInit();
            ((ISupportInitialize) this.TextEditDescription.Properties).EndInit();
            ((ISupportInitialize) this.Root).EndInit();
            ((ISupportInitialize) this.LayoutControlItemDescription).EndInit();
            ((ISupportInitialize) this.EmptySpaceItemInfo).EndInit();
            ((ISupportInitialize) this.LayoutControlItemDisplayName).EndInit();
            ((ISupportInitialize) this.LayoutControlItemURI).EndInit();
            ((ISupportInitialize) this.layoutControlItem1).EndInit();
            ((ISupportInitialize) this.emptySpaceItem1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
