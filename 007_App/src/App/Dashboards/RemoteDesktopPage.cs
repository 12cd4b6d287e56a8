/*
 * Edits a RoyalRDSConnection on a DevExpress layout form. SetPageFromObject copies the
 * connection's name, color, icon, computer name, port, console flag, description and MAC address
 * into the editors, and UpdateObjectFromPage writes them back. UriEditor_UriChanged sets the
 * page's EditMode to BulkAdd when the computer-name editor holds more than one entry, and to
 * Host.EditMode otherwise. ValidatePage and UpdateObjectFromPage branch on that mode, and in
 * BulkAdd the URI list goes to BulkAddUriList instead of the object. Bulk-edit overrides
 * registered on load turn the matching editors on or off through OnOverrideChanged.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik;
using gallelia.DradaVik.Controls;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using UiHelpers;
using App.PortForwarding;
using App.Dialogs;
using App.Import.Settings2;
using App.Web.Pages;
using Resources;
using App.Vnc.Pages;
using ns33;
using App.ObjectMetadata;
using App.ExternalApp.Pages;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Dashboards
{
    internal class RemoteDesktopPage : PropertyPageBase
    {
        /// <summary>
        /// Found by id in the constructor. SetPageFromObject reads its ActiveIcon16, so loading a
        /// page needs the lookup to have found the plugin.
        /// </summary>
        private RemoteDesktopPlugin remoteDesktopPlugin;
        private IContainer components;
        private LayoutControl LayoutControlPage;
        private LayoutControlGroup Root;
        private TextEdit TextEditMACAddress;
        private TextEdit TextEditDescription;
        private LayoutControlItem LayoutControlItemDescription;
        private LayoutControlItem LayoutControlItemMACAddress;
        private EmptySpaceItem emptySpaceItem1;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private EmptySpaceItem EmptySpaceItemInfo;
        private DisplayNameButtonEdit DisplayName;
        private LayoutControlItem LayoutControlItemDisplayName;
        private RoyalObjectUriEditor UriEditor;
        private LayoutControlItem LayoutControlItemURI;
        private SpinEdit SpinEditPort;
        private LayoutControlItem LayoutControlItemPort;
        private CheckEdit CheckEditConsoleAdmin;
        private LayoutControlItem LayoutControlItemConsoleAdmin;
        private ObjectMetadataView objectMetadataView1;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// The controls are built first, so DisplayName and UriEditor exist before they are reset
        /// and initialized.
        /// </summary>
        public RemoteDesktopPage()
        {
            InitializeComponent();
            remoteDesktopPlugin = PluginManager.Instance.FindPluginById(RemoteDesktopPlugin.PluginGuid) as RemoteDesktopPlugin;
            DisplayName.ResetButtons();
            UriEditor.Initialize();
        }

        /// <summary>
        /// Replaces the design-time captions and tooltips with localized ones. Both the
        /// display-name and computer-name captions are made bold.
        /// </summary>
        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            EmptySpaceItemInfo.Image = PageImages.RoyalRDSConnection_48x48;
            EmptySpaceItemInfo.Text = KeyedStringExtensions.ApplyKey("With a remote desktop connection you can connect to remote computers supporting <b>RDP</b> (Remote Desktop Protocol, Standard Port is <b>3389</b>). You can redirect local resources and also connect to Hyper-V instances.");
            LayoutControlItemDisplayName.Text = Localizer.Translate("Display &Name").AppendColon();
            LayoutControlItemDisplayName.AppearanceItemCaption.Font =
                FontHelper.GetBoldFont(LayoutControlItemDisplayName.AppearanceItemCaption.Font);
            LayoutControlItemURI.Text = KeyedStringExtensions.ApplyKey("&Computer Name").AppendColon();
            LayoutControlItemURI.AppearanceItemCaption.Font =
                FontHelper.GetBoldFont(LayoutControlItemDisplayName.AppearanceItemCaption.Font);
            UriEditor.EntryType = KeyedStringExtensions.ApplyKey("computer names or IP addresses");
            UriEditor.MultiEntriesHint = string.Empty;
            UriEditor.SuperTip = ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Computer Name").StripAccelerator(),
                KeyedStringExtensions.ApplyKey(
                    "Enter a computer name or IP address which allows you to connect to using the remote desktop protocol."),
                ResourceCatalog.StatusInformation_32x32, "", "");
            LayoutControlItemPort.Text = Localizer.Translate("P&ort").AppendColon();
            SpinEditPort.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("P&ort").StripAccelerator(),
                KeyedStringExtensions.ApplyKey("Specify the TCP port for the remote desktop connection."), ResourceCatalog.StatusInformation_32x32,
                KeyedStringExtensions.ApplyKey("The default port is 3389."), "");
            CheckEditConsoleAdmin.Text = KeyedStringExtensions.ApplyKey("Console/&Admin Session");
            CheckEditConsoleAdmin.SuperTip = ToolTipFactory.CreateToolTip(
                KeyedStringExtensions.ApplyKey("Console/&Admin Session").StripAccelerator(),
                KeyedStringExtensions.ApplyKey(
                    "Similar to the <b>/console</b> or <b>/admin</b> switch of the original terminal services client (mstsc.exe)."),
                ResourceCatalog.StatusInformation_32x32, "", "");
            // The description and MAC address editors are set up through the shared
            // FieldConfigurator.
            FieldConfigurator.ConfigureDescriptionField(TextEditDescription, LayoutControlItemDescription);
            FieldConfigurator.ConfigureMacAddressField(TextEditMACAddress, LayoutControlItemMACAddress);
        }

        /// <summary>
        /// Registers the bulk-edit overrides before the type check, then loads every editor from
        /// the connection. The override ids here are the ones OnOverrideChanged switches on.
        /// </summary>
        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            AddOverride("Color", Localizer.Translate("Color"), "Color,ColorFromParent", false);
            AddOverride("Icon", Localizer.Translate("Icon"), "CustomImage", false);
            AddOverride("RDPPort", Localizer.Translate("P&ort").StripAccelerator(), "RDPPort", true);
            AddOverride("ConnectToAdministerOrConsole", KeyedStringExtensions.ApplyKey("Console/&Admin Session").StripAccelerator(),
                "ConnectToAdministerOrConsole", false);
            AddOverride("Description", Localizer.Translate("&Description").StripAccelerator(), "Description", true);
            AddOverride("PhysicalAddress", Localizer.Translate("&MAC Address").StripAccelerator(), "PhysicalAddress", false);
            // Any object other than a RoyalRDSConnection stops the load with an exception naming
            // the actual type.
            if (!(dataObject is RoyalRDSConnection))
            {
                throw new Exception(
                    "Invalid object type \"{0}\". Expected object: \"RoyalRDSConnection\" object.".FormatWith(
                        dataObject.GetType().Name));
            }
            RoyalRDSConnection royalRDSConnection = (RoyalRDSConnection)dataObject;
            // PreviousText keeps the stored name so ValidatePage can skip the duplicate-name
            // prompt when the name is unchanged.
            DisplayName.PreviousText = royalRDSConnection.Name;
            DisplayName.Text = royalRDSConnection.Name;
            DisplayName.SetColors(royalRDSConnection.Color, RoyalObjectExtensions.GetDisplayColor(royalRDSConnection.GetParent()),
                royalRDSConnection.ColorFromParent);
            // The plugin icon is set first as the default, and the connection's custom image, if
            // any, is loaded over it.
            DisplayName.SetImage(remoteDesktopPlugin.ActiveIcon16);
            DisplayName.LoadImage(royalRDSConnection.CustomImage);
            UriEditor.Text = royalRDSConnection.URI;
            UriEditor.HeaderImage = PageImages.RoyalRDSConnection_48x48;
            UriEditor.ConnectionAllowsMultipleEntries = false;
            UriEditor.EditMode = RoyalObjectUriEditor.UriEditMode.Add;
            UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Separate;
            UriEditor.ShowNetworkBrowser = true;
            // The bounds 1 and 65535 match SpinEditPort's MinValue and MaxValue from
            // InitializeComponent, and 3389 is passed as the fallback port.
            SpinEditPort.Value = RangeHelper.Clamp(royalRDSConnection.RDPPort, 1, 65535, 3389);
            CheckEditConsoleAdmin.Checked = royalRDSConnection.ConnectToAdministerOrConsole;
            TextEditDescription.Text = royalRDSConnection.Description;
            TextEditMACAddress.Text = royalRDSConnection.PhysicalAddress;
            objectMetadataView1.Object = royalRDSConnection;
            // This reads the host's mode, not the page's own EditMode. Only single and bulk-add
            // dialogs show the hint that '...' adds several connections. Other modes force
            // single-entry insertion and hide the prompt.
            if (Host.EditMode == PageEditMode.Single || Host.EditMode == PageEditMode.BulkAdd)
            {
                UriEditor.Properties.NullValuePrompt = KeyedStringExtensions.ApplyKey("Click '...' to add multiple RDP connections at once");
                UriEditor.BrowseButton.SuperTip =
                    ToolTipFactory.CreateToolTip(KeyedStringExtensions.ApplyKey("&Computer Name").StripAccelerator(),
                        KeyedStringExtensions.ApplyKey("Click '...' to add multiple RDP connections at once"),
                        ResourceCatalog.StatusInformation_32x32, "", "");
                UriEditor.Properties.NullValuePromptShowForEmptyValue = true;
            }
            else
            {
                UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Single;
                UriEditor.Properties.NullValuePromptShowForEmptyValue = false;
            }
        }

        /// <summary>
        /// Mirrors SetPageFromObject. The one difference is the computer name, which in BulkAdd is
        /// handed over as a list instead of being stored on the object.
        /// </summary>
        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);
            if (!(dataObject is RoyalRDSConnection))
            {
                throw new Exception(
                    "Invalid object type \"{0}\". Expected object: \"RoyalRDSConnection\" object.".FormatWith(
                        dataObject.GetType().Name));
            }
            RoyalRDSConnection royalRDSConnection = (RoyalRDSConnection)dataObject;
            royalRDSConnection.Name = DisplayName.Text;
            royalRDSConnection.ColorFromParent = DisplayName.ColorPickerInheritFromParent;
            royalRDSConnection.Color = DisplayName.GetColorHex();
            royalRDSConnection.CustomImage = DisplayName.GetImageData();
            // EditMode is BulkAdd only after UriEditor_UriChanged has seen more than one entry. In
            // that case each URI in the list becomes a connection elsewhere, so the object's URI
            // is left alone.
            if (EditMode == PageEditMode.BulkAdd)
            {
                BulkAddUriList = UriEditor.UriList;
            }
            else
            {
                royalRDSConnection.URI = UriEditor.Text;
            }
            // The spin editor's "d" mask and its 1 to 65535 range keep the decimal a whole number
            // that fits in an int.
            royalRDSConnection.RDPPort = (int)SpinEditPort.Value;
            royalRDSConnection.ConnectToAdministerOrConsole = CheckEditConsoleAdmin.Checked;
            royalRDSConnection.Description = TextEditDescription.Text;
            royalRDSConnection.PhysicalAddress = TextEditMACAddress.Text;
        }

        /// <summary>
        /// Exposes only the computer-name text. Any other key returns null.
        /// </summary>
        public override object GetFieldValue(string key)
        {
            if (key == "URI")
            {
                return UriEditor.Text;
            }
            return null;
        }

        /// <summary>
        /// The name and computer name are locked before the base class disables the rest.
        /// </summary>
        public override void DisableEditing()
        {
            DisplayName.Properties.ReadOnly = true;
            UriEditor.Enabled = false;
            base.DisableEditing();
        }

        /// <summary>
        /// The name and computer name cannot be shared across several connections, so they are
        /// locked whatever the overrides say.
        /// </summary>
        public override void EnterBulkEditMode()
        {
            DisplayName.Properties.ReadOnly = true;
            UriEditor.Enabled = false;
            base.EnterBulkEditMode();
        }

        public static RemoteDesktopPage CreatePage()
        {
            return new RemoteDesktopPage();
        }

        public static string GetTitle()
        {
            return KeyedStringExtensions.ApplyKey("Remote Desktop");
        }

        public static Image GetIcon()
        {
            return PageImages.RoyalRDSConnection_16x16;
        }

        /// <summary>
        /// ErrorMessage is cleared first, so GetErrorMessage reports only this run's failure. Every
        /// mode not listed, including Single, takes the default branch.
        /// </summary>
        public override bool ValidatePage()
        {
            ErrorMessage = string.Empty;
            bool result;
            switch (EditMode)
            {
                default:
                    // Checks run in order: display name, then computer name, then duplicates. The
                    // first failure sets ErrorMessage and returns false.
                    if (DisplayName.Text.Trim().Length == 0)
                    {
                        ErrorMessage =
                            Localizer.Format("'{0}' is a required field.",
                                Localizer.Translate("Display &Name").StripAccelerator());
                        result = false;
                        return result;
                    }
                    if (string.IsNullOrWhiteSpace(UriEditor.Text))
                    {
                        ErrorMessage =
                            Localizer.Format("'{0}' is a required field.",
                                KeyedStringExtensions.ApplyKey("&Computer Name").StripAccelerator());
                        result = false;
                        return result;
                    }
                    // An unchanged name needs no duplicate check. For example, if an object loaded
                    // as "srv1" is still "srv1", the page is valid without a prompt.
                    if (!DisplayName.TextDifferentFromPreviousText)
                    {
                        result = true;
                        return result;
                    }
                    // The result comes from ConfirmDuplicateName for the edited object and the new
                    // name, so its outcome decides whether the page passes.
                    result = RoyalObjectExtensions.ConfirmDuplicateName(this, ObjectToEdit as RoyalBase, DisplayName.Text);
                    return result;
                // In bulk add the name is the generated placeholder, so only the computer-name
                // list is required.
                case PageEditMode.BulkAdd:
                    if (string.IsNullOrWhiteSpace(UriEditor.Text))
                    {
                        ErrorMessage =
                            Localizer.Format("'{0}' is a required field.",
                                KeyedStringExtensions.ApplyKey("&Computer Name").StripAccelerator());
                        result = false;
                        return result;
                    }
                    ErrorMessage = string.Empty;
                    result = true;
                    return result;
                // Imported and existing objects always pass without checking any field.
                case PageEditMode.Imported:
                    result = true;
                    return result;
                case PageEditMode.Existing:
                    result = true;
                    return result;
                // Only the display name is checked here. A name of spaces fails, just as an empty
                // one does.
                case PageEditMode.NameOnly:
                    if (string.IsNullOrWhiteSpace(DisplayName.Text))
                    {
                        ErrorMessage =
                            Localizer.Format("'{0}' is a required field.",
                                Localizer.Translate("Display &Name").StripAccelerator());
                        result = false;
                        return result;
                    }
                    ErrorMessage = string.Empty;
                    result = true;
                    return result;
            }
        }

        /// <summary>
        /// Returns the message left by the last ValidatePage call, which is empty after a pass.
        /// </summary>
        public override string GetErrorMessage()
        {
            return ErrorMessage;
        }

        /// <summary>
        /// Each override id matches one registered in SetPageFromObject. Checking an override
        /// enables its editor and unchecking disables it. Ids with no match change nothing beyond
        /// the base handling.
        /// </summary>
        protected override void OnOverrideChanged(BulkEditEventArgs e)
        {
            base.OnOverrideChanged(e);
            string id = e.Override.Id;
            if (id == "Color")
            {
                DisplayName.ColorPickerButton.Enabled = e.Override.Checked;
                return;
            }
            if (id == "Icon")
            {
                DisplayName.ImagePickerButton.Enabled = e.Override.Checked;
                return;
            }
            if (id == "RDPPort")
            {
                SpinEditPort.Enabled = e.Override.Checked;
                return;
            }
            if (id == "ConnectToAdministerOrConsole")
            {
                CheckEditConsoleAdmin.Enabled = e.Override.Checked;
                return;
            }
            if (id == "Description")
            {
                TextEditDescription.Enabled = e.Override.Checked;
                return;
            }
            if (id != "PhysicalAddress")
            {
                return;
            }
            TextEditMACAddress.Enabled = e.Override.Checked;
        }

        /// <summary>
        /// Shared Enter handler for the display name, port, description and MAC address editors.
        /// The cast needs each sender to be a TextEdit.
        /// </summary>
        private void TextEditDescription_Enter(object sender, EventArgs e)
        {
            TextEditHelper.SelectAllText((TextEdit)sender);
        }

        /// <summary>
        /// An empty box, or one showing only the prompt text, is prefilled from the display name.
        /// For example, with the name "web01" and an empty box, the text becomes "web01" and is
        /// selected so typing replaces it.
        /// </summary>
        private void UriEditor_Enter(object sender, EventArgs e)
        {
            if (UriEditor.Text.Trim().Length != 0 && UriEditor.Text != UriEditor.Properties.NullValuePrompt)
            {
                TextEditHelper.SelectAllText((TextEdit)sender);
                return;
            }
            UriEditor.Text = DisplayName.Text;
            TextEditHelper.SelectAllText((TextEdit)sender);
        }

        /// <summary>
        /// More than one entry turns on bulk add. The name is replaced by a read-only placeholder,
        /// since each connection gets its own generated name.
        /// </summary>
        private void UriEditor_UriChanged(object sender, EventArgs e)
        {
            if (UriEditor.UriList.Count > 1)
            {
                DisplayName.Text = Localizer.Translate("[automatically generated]");
                DisplayName.Properties.ReadOnly = true;
                EditMode = PageEditMode.BulkAdd;
                return;
            }
            // When the list drops back to one entry, the placeholder name is replaced with the
            // computer name. For example, trimming "a;b" to "a" sets the name to "a". A name the
            // user typed is kept.
            if (DisplayName.Text == Localizer.Translate("[automatically generated]"))
            {
                DisplayName.Text = UriEditor.Text;
            }
            DisplayName.Properties.ReadOnly = false;
            // Any single-entry list, including an empty one, puts the page back into the mode its
            // dialog opened it in (Single when adding); the page's own load of the host lands here.
            EditMode = Host.EditMode;
        }

        /// <summary>
        /// Releases the designer-created components, including the bar manager, before base
        /// disposal.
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
        /// Builds the layout as rows of 32 px items below a 64 px info banner, with the metadata
        /// view at the bottom. SetPageFromObject later overwrites the design-time port value, and
        /// LoadLanguageAndResources overwrites the captions. The Enter and UriChanged handlers are
        /// hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ThumbnailImage thumbnailImage = new ThumbnailImage();
            SuperToolTip superToolTip = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem();
            ToolTipItem toolTipItem = new ToolTipItem();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(RemoteDesktopPage));
            ToolTipSeparatorItem toolTipSeparatorItem = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem2 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            ToolTipSeparatorItem toolTipSeparatorItem3 = new ToolTipSeparatorItem();
            ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
            LayoutControlPage = new LayoutControl();
            objectMetadataView1 = new ObjectMetadataView();
            CheckEditConsoleAdmin = new CheckEdit();
            barManager = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            SpinEditPort = new SpinEdit();
            UriEditor = new RoyalObjectUriEditor();
            DisplayName = new DisplayNameButtonEdit();
            TextEditMACAddress = new TextEdit();
            TextEditDescription = new TextEdit();
            Root = new LayoutControlGroup();
            LayoutControlItemDescription = new LayoutControlItem();
            LayoutControlItemMACAddress = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            EmptySpaceItemInfo = new EmptySpaceItem();
            LayoutControlItemDisplayName = new LayoutControlItem();
            LayoutControlItemURI = new LayoutControlItem();
            LayoutControlItemPort = new LayoutControlItem();
            LayoutControlItemConsoleAdmin = new LayoutControlItem();
            layoutControlItem1 = new LayoutControlItem();
            ((ISupportInitialize)PopupMenuBulkEdit).BeginInit();
            ((ISupportInitialize)LayoutControlPage).BeginInit();
            LayoutControlPage.SuspendLayout();
            ((ISupportInitialize)CheckEditConsoleAdmin.Properties).BeginInit();
            ((ISupportInitialize)barManager).BeginInit();
            ((ISupportInitialize)SpinEditPort.Properties).BeginInit();
            ((ISupportInitialize)UriEditor.Properties).BeginInit();
            ((ISupportInitialize)DisplayName.Properties).BeginInit();
            ((ISupportInitialize)TextEditMACAddress.Properties).BeginInit();
            ((ISupportInitialize)TextEditDescription.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)LayoutControlItemDescription).BeginInit();
            ((ISupportInitialize)LayoutControlItemMACAddress).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)EmptySpaceItemInfo).BeginInit();
            ((ISupportInitialize)LayoutControlItemDisplayName).BeginInit();
            ((ISupportInitialize)LayoutControlItemURI).BeginInit();
            ((ISupportInitialize)LayoutControlItemPort).BeginInit();
            ((ISupportInitialize)LayoutControlItemConsoleAdmin).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            LayoutControlPage.AllowCustomizationMenu = false;
            LayoutControlPage.Controls.Add(objectMetadataView1);
            LayoutControlPage.Controls.Add(CheckEditConsoleAdmin);
            LayoutControlPage.Controls.Add(SpinEditPort);
            LayoutControlPage.Controls.Add(UriEditor);
            LayoutControlPage.Controls.Add(DisplayName);
            LayoutControlPage.Controls.Add(TextEditMACAddress);
            LayoutControlPage.Controls.Add(TextEditDescription);
            LayoutControlPage.Dock = DockStyle.Fill;
            LayoutControlPage.Location = new System.Drawing.Point(10, 10);
            LayoutControlPage.Margin = new Padding(41, 19, 41, 19);
            LayoutControlPage.Name = "LayoutControlPage";
            LayoutControlPage.OptionsCustomizationForm.AllowHandleDeleteKey = false;
            LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1021, 233, 595, 513);
            LayoutControlPage.OptionsCustomizationForm.EnableUndoManager = false;
            LayoutControlPage.OptionsCustomizationForm.ShowLayoutTreeView = false;
            LayoutControlPage.OptionsCustomizationForm.ShowLoadButton = false;
            LayoutControlPage.OptionsCustomizationForm.ShowPropertyGrid = true;
            LayoutControlPage.OptionsCustomizationForm.ShowRedoButton = false;
            LayoutControlPage.OptionsCustomizationForm.ShowSaveButton = false;
            LayoutControlPage.OptionsCustomizationForm.ShowUndoButton = false;
            LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
            LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
            LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
            LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
            LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
            LayoutControlPage.Root = Root;
            LayoutControlPage.Size = new System.Drawing.Size(480, 320);
            LayoutControlPage.TabIndex = 0;
            LayoutControlPage.Text = "layoutControl1";
            objectMetadataView1.Location = new System.Drawing.Point(12, 275);
            objectMetadataView1.MaximumSize = new System.Drawing.Size(0, 38);
            objectMetadataView1.MinimumSize = new System.Drawing.Size(200, 38);
            objectMetadataView1.Name = "objectMetadataView1";
            objectMetadataView1.Object = null;
            objectMetadataView1.Size = new System.Drawing.Size(456, 38);
            objectMetadataView1.TabIndex = 6;
            objectMetadataView1.TabStop = false;
            CheckEditConsoleAdmin.AutoSizeInLayoutControl = true;
            CheckEditConsoleAdmin.Location = new System.Drawing.Point(200, 134);
            CheckEditConsoleAdmin.MenuManager = barManager;
            CheckEditConsoleAdmin.Name = "CheckEditConsoleAdmin";
            CheckEditConsoleAdmin.Properties.Caption = "Console/&Admin Session";
            CheckEditConsoleAdmin.Size = new System.Drawing.Size(132, 19);
            CheckEditConsoleAdmin.StyleController = LayoutControlPage;
            CheckEditConsoleAdmin.TabIndex = 3;
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.MaxItemId = 2;
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(10, 10);
            barDockControlTop.Size = new System.Drawing.Size(480, 0);
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(10, 330);
            barDockControlBottom.Size = new System.Drawing.Size(480, 0);
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(10, 10);
            barDockControlLeft.Size = new System.Drawing.Size(0, 320);
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(490, 10);
            barDockControlRight.Size = new System.Drawing.Size(0, 320);
            SpinEditPort.EditValue = new decimal(new int[] { 5900, 0, 0, 0 });
            SpinEditPort.Location = new System.Drawing.Point(96, 134);
            SpinEditPort.MaximumSize = new System.Drawing.Size(80, 0);
            SpinEditPort.MenuManager = barManager;
            SpinEditPort.MinimumSize = new System.Drawing.Size(80, 0);
            SpinEditPort.Name = "SpinEditPort";
            SpinEditPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            SpinEditPort.Properties.Mask.EditMask = "d";
            SpinEditPort.Properties.MaxValue = new decimal(new int[] { 65535, 0, 0, 0 });
            SpinEditPort.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            SpinEditPort.Size = new System.Drawing.Size(80, 20);
            SpinEditPort.StyleController = LayoutControlPage;
            SpinEditPort.TabIndex = 2;
            SpinEditPort.Enter += new EventHandler(TextEditDescription_Enter);
            UriEditor.ConnectionAllowsMultipleEntries = false;
            UriEditor.EditMode = RoyalObjectUriEditor.UriEditMode.Add;
            UriEditor.EntryType = null;
            UriEditor.HeaderImage = null;
            UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Separate;
            UriEditor.Location = new System.Drawing.Point(96, 102);
            UriEditor.MenuManager = barManager;
            UriEditor.MultiEntriesHint = null;
            UriEditor.Name = "UriEditor";
            UriEditor.ShowNetworkBrowser = false;
            UriEditor.Size = new System.Drawing.Size(372, 20);
            UriEditor.StyleController = LayoutControlPage;
            UriEditor.TabIndex = 1;
            UriEditor.UriChanged += new EventHandler<EventArgs>(UriEditor_UriChanged);
            UriEditor.Enter += new EventHandler(UriEditor_Enter);
            DisplayName.ColorPickerColor = System.Drawing.Color.Black;
            DisplayName.ColorPickerInheritFromParent = false;
            DisplayName.ColorPickerInheritFromParentVisible = true;
            DisplayName.ColorPickerParentColor = System.Drawing.Color.Black;
            thumbnailImage.ImageObject = null;
            thumbnailImage.StreamForImage = null;
            DisplayName.ImagePickerCustomImage = thumbnailImage;
            DisplayName.ImagePickerExternalApplicationVisible = false;
            DisplayName.ImagePickerFavIconVisible = false;
            DisplayName.ImagePickerPath = null;
            DisplayName.ImagePickerValue = null;
            DisplayName.Location = new System.Drawing.Point(96, 70);
            DisplayName.MenuManager = barManager;
            DisplayName.Name = "DisplayName";
            DisplayName.PreviousText = null;
            DisplayName.Properties.NullValuePrompt = "Display Name";
            DisplayName.Size = new System.Drawing.Size(372, 20);
            DisplayName.StyleController = LayoutControlPage;
            toolTipTitleItem.Text = "Display Name";
            toolTipItem.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image");
            toolTipItem.Appearance.Options.UseImage = true;
            toolTipItem.Image = (Image)componentResourceManager.GetObject("toolTipItem1.Image");
            toolTipItem.LeftIndent = 6;
            toolTipItem.Text = "Enter a display name for this object.\n\nThis field will be disabled and cannot be modified in bulk-add or bulk-edit mode (when adding/changing multiple connections at once).";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "This is a required field.";
            superToolTip.Items.Add(toolTipTitleItem);
            superToolTip.Items.Add(toolTipItem);
            superToolTip.Items.Add(toolTipSeparatorItem);
            superToolTip.Items.Add(toolTipTitleItem2);
            DisplayName.SuperTip = superToolTip;
            DisplayName.TabIndex = 0;
            DisplayName.Enter += new EventHandler(TextEditDescription_Enter);
            TextEditMACAddress.Location = new System.Drawing.Point(96, 198);
            TextEditMACAddress.Name = "TextEditMACAddress";
            TextEditMACAddress.Size = new System.Drawing.Size(380, 20);
            TextEditMACAddress.StyleController = LayoutControlPage;
            toolTipTitleItem3.Text = "MAC Address (Physical Address)";
            toolTipItem2.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image1");
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = (Image)componentResourceManager.GetObject("toolTipItem2.Image");
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Enter the MAC address (physical address) for the computer.\r\n\r\nYou may use this field to integrate with your tasks where a MAC address is needed (like wake-on-lan tasks).";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "This field is optional.";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            TextEditMACAddress.SuperTip = superToolTip2;
            TextEditMACAddress.TabIndex = 5;
            TextEditMACAddress.Enter += new EventHandler(TextEditDescription_Enter);
            TextEditDescription.Location = new System.Drawing.Point(96, 166);
            TextEditDescription.Name = "TextEditDescription";
            TextEditDescription.Size = new System.Drawing.Size(380, 20);
            TextEditDescription.StyleController = LayoutControlPage;
            toolTipTitleItem5.Text = "Description";
            toolTipItem3.Appearance.Image = (Image)componentResourceManager.GetObject("resource.Image2");
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = (Image)componentResourceManager.GetObject("toolTipItem3.Image");
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Enter a description for this connection.";
            toolTipTitleItem6.LeftIndent = 6;
            toolTipTitleItem6.Text = "This field is optional.";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipTitleItem6);
            TextEditDescription.SuperTip = superToolTip3;
            TextEditDescription.TabIndex = 4;
            TextEditDescription.Enter += new EventHandler(TextEditDescription_Enter);
            Root.CustomizationFormText = "Root";
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { LayoutControlItemDescription, LayoutControlItemMACAddress, emptySpaceItem1, EmptySpaceItemInfo, LayoutControlItemDisplayName, LayoutControlItemURI, LayoutControlItemPort, LayoutControlItemConsoleAdmin, layoutControlItem1 });
            Root.Location = new System.Drawing.Point(0, 0);
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.ShowInCustomizationForm = false;
            Root.Size = new System.Drawing.Size(480, 320);
            Root.Text = "Root";
            Root.TextVisible = false;
            LayoutControlItemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            LayoutControlItemDescription.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            LayoutControlItemDescription.Control = TextEditDescription;
            LayoutControlItemDescription.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            LayoutControlItemDescription.CustomizationFormText = "&Description:";
            LayoutControlItemDescription.FillControlToClientArea = false;
            LayoutControlItemDescription.Location = new System.Drawing.Point(0, 160);
            LayoutControlItemDescription.Name = "LayoutControlItemDescription";
            LayoutControlItemDescription.Size = new System.Drawing.Size(480, 32);
            LayoutControlItemDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 2, 4, 4);
            LayoutControlItemDescription.Text = "&Description:";
            LayoutControlItemDescription.TextSize = new System.Drawing.Size(81, 13);
            LayoutControlItemMACAddress.AppearanceItemCaption.Options.UseTextOptions = true;
            LayoutControlItemMACAddress.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            LayoutControlItemMACAddress.Control = TextEditMACAddress;
            LayoutControlItemMACAddress.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            LayoutControlItemMACAddress.CustomizationFormText = "MAC Address:";
            LayoutControlItemMACAddress.FillControlToClientArea = false;
            LayoutControlItemMACAddress.Location = new System.Drawing.Point(0, 192);
            LayoutControlItemMACAddress.Name = "LayoutControlItemMACAddress";
            LayoutControlItemMACAddress.Size = new System.Drawing.Size(480, 32);
            LayoutControlItemMACAddress.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 2, 4, 4);
            LayoutControlItemMACAddress.Text = "&MAC Address:";
            LayoutControlItemMACAddress.TextSize = new System.Drawing.Size(81, 13);
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 224);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(480, 49);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            EmptySpaceItemInfo.AllowHotTrack = false;
            EmptySpaceItemInfo.AllowHtmlStringInCaption = true;
            EmptySpaceItemInfo.AppearanceItemCaption.Options.UseTextOptions = true;
            EmptySpaceItemInfo.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
            EmptySpaceItemInfo.CustomizationFormText = "With a remote desktop connection you can connect to remote computers supporting <b>RDP</b> (Remote Desktop Protocol, Standard Port is <b>3389</b>). You can change the port in the Advanced section.";
            EmptySpaceItemInfo.ImageToTextDistance = 10;
            EmptySpaceItemInfo.Location = new System.Drawing.Point(0, 0);
            EmptySpaceItemInfo.MaxSize = new System.Drawing.Size(0, 64);
            EmptySpaceItemInfo.MinSize = new System.Drawing.Size(104, 64);
            EmptySpaceItemInfo.Name = "EmptySpaceItemInfo";
            EmptySpaceItemInfo.Size = new System.Drawing.Size(480, 64);
            EmptySpaceItemInfo.SizeConstraintsType = SizeConstraintsType.Custom;
            EmptySpaceItemInfo.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            EmptySpaceItemInfo.Text = componentResourceManager.GetString("EmptySpaceItemInfo.Text");
            EmptySpaceItemInfo.TextSize = new System.Drawing.Size(81, 0);
            EmptySpaceItemInfo.TextVisible = true;
            LayoutControlItemDisplayName.AppearanceItemCaption.Options.UseTextOptions = true;
            LayoutControlItemDisplayName.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            LayoutControlItemDisplayName.Control = DisplayName;
            LayoutControlItemDisplayName.CustomizationFormText = "Display &Name:";
            LayoutControlItemDisplayName.Location = new System.Drawing.Point(0, 64);
            LayoutControlItemDisplayName.Name = "LayoutControlItemDisplayName";
            LayoutControlItemDisplayName.Size = new System.Drawing.Size(480, 32);
            LayoutControlItemDisplayName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            LayoutControlItemDisplayName.Text = "Display &Name:";
            LayoutControlItemDisplayName.TextSize = new System.Drawing.Size(81, 13);
            LayoutControlItemURI.Control = UriEditor;
            LayoutControlItemURI.CustomizationFormText = "&Computer Name:";
            LayoutControlItemURI.Location = new System.Drawing.Point(0, 96);
            LayoutControlItemURI.Name = "LayoutControlItemURI";
            LayoutControlItemURI.Size = new System.Drawing.Size(480, 32);
            LayoutControlItemURI.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            LayoutControlItemURI.Text = "&Computer Name:";
            LayoutControlItemURI.TextSize = new System.Drawing.Size(81, 13);
            LayoutControlItemPort.AppearanceItemCaption.Options.UseTextOptions = true;
            LayoutControlItemPort.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            LayoutControlItemPort.Control = SpinEditPort;
            LayoutControlItemPort.CustomizationFormText = "P&ort:";
            LayoutControlItemPort.Location = new System.Drawing.Point(0, 128);
            LayoutControlItemPort.Name = "LayoutControlItemPort";
            LayoutControlItemPort.Size = new System.Drawing.Size(188, 32);
            LayoutControlItemPort.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            LayoutControlItemPort.Text = "P&ort:";
            LayoutControlItemPort.TextSize = new System.Drawing.Size(81, 13);
            LayoutControlItemConsoleAdmin.Control = CheckEditConsoleAdmin;
            LayoutControlItemConsoleAdmin.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            LayoutControlItemConsoleAdmin.CustomizationFormText = "LayoutControlItemConsoleAdmin";
            LayoutControlItemConsoleAdmin.Location = new System.Drawing.Point(188, 128);
            LayoutControlItemConsoleAdmin.Name = "LayoutControlItemConsoleAdmin";
            LayoutControlItemConsoleAdmin.Size = new System.Drawing.Size(292, 32);
            LayoutControlItemConsoleAdmin.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 4, 4);
            LayoutControlItemConsoleAdmin.Text = "LayoutControlItemConsoleAdmin";
            LayoutControlItemConsoleAdmin.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItemConsoleAdmin.TextToControlDistance = 0;
            LayoutControlItemConsoleAdmin.TextVisible = false;
            LayoutControlItemConsoleAdmin.TrimClientAreaToControl = false;
            layoutControlItem1.Control = objectMetadataView1;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 273);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(480, 47);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 5);
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(LayoutControlPage);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "MainPage";
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(LayoutControlPage, 0);
            ((ISupportInitialize)PopupMenuBulkEdit).EndInit();
            ((ISupportInitialize)LayoutControlPage).EndInit();
            LayoutControlPage.ResumeLayout(false);
            ((ISupportInitialize)CheckEditConsoleAdmin.Properties).EndInit();
            ((ISupportInitialize)barManager).EndInit();
            ((ISupportInitialize)SpinEditPort.Properties).EndInit();
            ((ISupportInitialize)UriEditor.Properties).EndInit();
            ((ISupportInitialize)DisplayName.Properties).EndInit();
            ((ISupportInitialize)TextEditMACAddress.Properties).EndInit();
            ((ISupportInitialize)TextEditDescription.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)LayoutControlItemDescription).EndInit();
            ((ISupportInitialize)LayoutControlItemMACAddress).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)EmptySpaceItemInfo).EndInit();
            ((ISupportInitialize)LayoutControlItemDisplayName).EndInit();
            ((ISupportInitialize)LayoutControlItemURI).EndInit();
            ((ISupportInitialize)LayoutControlItemPort).EndInit();
            ((ISupportInitialize)LayoutControlItemConsoleAdmin).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
