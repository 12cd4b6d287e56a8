/*
 * Edits a RoyalHyperVConnection on a property page: its display name with color and icon, its
 * computer name (URI) and its description. SetPageFromObject copies the connection into the
 * editors, and UpdateObjectFromPage writes them back; in BulkAdd mode the whole list of computer
 * names goes to BulkAddUriList instead of a single URI. ValidatePage decides by EditMode which
 * fields are required and when the duplicate-name check runs. The override ids registered in the
 * constructor are the ones OnOverrideChanged switches on, to enable the color, icon and
 * description editors during bulk editing. The static CreatePage, GetPageTypeName and GetPageIcon
 * return a new page, its localized title and its icon.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using App.Import.Settings2;
using App.Vnc.Pages;
using App.PortForwarding;
using CytaTro.Utils;
using gallelia.DradaVik.Controls;
using gallelia.DradaVik.Shell;
using Resources;
using RoyalDocumentLibrary;
using UiHelpers;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace gallelia.DradaVik.Plugins.HyperV
{
    /// <summary>
    /// Main property page of a Hyper-V connection: display name with color and icon, the Hyper-V
    /// host and the description.
    /// </summary>
    internal class HyperVConnectionPage : PropertyPageBase
    {
        private IContainer components = null;
        private LayoutControl LayoutControlPage;
        private DisplayNameButtonEdit DisplayName;
        private RoyalObjectUriEditor UriEditor;
        private TextEdit TextEditDescription;
        private LayoutControlGroup Root;
        private LayoutControlItem LayoutControlItemDisplayName;
        private LayoutControlItem LayoutControlItemURI;
        private LayoutControlItem LayoutControlItemDescription;
        private EmptySpaceItem EmptySpaceItemBottom;

        public HyperVConnectionPage()
        {
            InitializeComponent();
            DisplayName.ResetButtons();
            UriEditor.Initialize();
            UriEditor.ShowNetworkBrowser = true;
            // The first argument is the id that OnOverrideChanged switches on, so a rename must
            // change both places; the third names both Color and ColorFromParent, the two
            // properties UpdateObjectFromPage fills from the color picker.
            this.AddOverride("Color", Localizer.Translate("Color"), "Color,ColorFromParent", false);
            this.AddOverride("Icon", Localizer.Translate("Icon"), "CustomImage", false);
            // The translated label with its accelerator marker stripped becomes the override
            // caption.
            this.AddOverride("Description", Localizer.Translate("&Description").StripAccelerator(), "Description", false);
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            LayoutControlItemDisplayName.Text = Localizer.Translate("Display &Name").AppendColon();
            LayoutControlItemURI.Text = Localizer.Translate("&Computer Name").AppendColon();
            LayoutControlItemDescription.Text = Localizer.Translate("&Description").AppendColon();
            UriEditor.HeaderImage = PluginImages.RoyalHyperVConnection_48x48;
            UriEditor.EntryType = Localizer.Translate("computer names or IP addresses");
        }

        public override void SetPageFromObject(object dataObject)
        {
            RoyalHyperVConnection connection = dataObject as RoyalHyperVConnection;
            // Any object that is not a RoyalHyperVConnection is rejected before an editor or the
            // base page is touched.
            if (connection == null)
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalHyperVConnection\" object.".FormatWith(new object[] { dataObject.GetType().Name }));
            }
            base.SetPageFromObject(dataObject);
            // PreviousText records the loaded name so ValidatePage runs the duplicate-name check
            // only when the user actually changed it.
            DisplayName.PreviousText = connection.Name;
            DisplayName.Text = connection.Name;
            // The parent's display color is passed along with the connection's own color and its
            // inherit flag.
            DisplayName.SetColors(connection.Color, RoyalObjectExtensions.GetDisplayColor(connection.GetParent()), connection.ColorFromParent);
            DisplayName.SetImage(PluginImages.RoyalHyperVConnection_16x16);
            DisplayName.LoadImage(connection.CustomImage);
            UriEditor.Text = connection.URI;
            // Single and BulkAdd put the URI editor in Add mode; every other mode, such as
            // Existing, Imported or NameOnly, uses Edit.
            UriEditor.EditMode = EditMode == PageEditMode.Single || EditMode == PageEditMode.BulkAdd ? RoyalObjectUriEditor.UriEditMode.Add : RoyalObjectUriEditor.UriEditMode.Edit;
            TextEditDescription.Text = connection.Description;
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            RoyalHyperVConnection connection = dataObject as RoyalHyperVConnection;
            if (connection == null)
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalHyperVConnection\" object.".FormatWith(new object[] { dataObject.GetType().Name }));
            }
            if (EditMode == PageEditMode.BulkAdd)
            {
                // In BulkAdd the editor's whole list is handed on and connection.URI is left as it
                // was.
                BulkAddUriList = UriEditor.UriList;
            }
            else
            {
                // Surrounding whitespace is dropped, so "  host1 " is stored as "host1".
                connection.URI = UriEditor.Text.Trim();
            }
            // The name is stored as typed, although ValidatePage trims it only for its emptiness
            // test.
            connection.Name = DisplayName.Text;
            connection.ColorFromParent = DisplayName.ColorPickerInheritFromParent;
            connection.Color = DisplayName.GetColorHex();
            connection.CustomImage = DisplayName.GetImageData();
            connection.Description = TextEditDescription.Text;
        }

        public override object GetFieldValue(string optionName)
        {
            // Only "URI" is answered; any other option name yields an empty string.
            return optionName == "URI" ? UriEditor.Text : string.Empty;
        }

        public override bool ValidatePage()
        {
            ErrorMessage = string.Empty;
            // Imported and Existing objects pass without any field check.
            if (EditMode == PageEditMode.Imported || EditMode == PageEditMode.Existing)
            {
                return true;
            }
            // BulkAdd needs no display name, so a bulk add with a blank name and a non-blank
            // computer name gets past both checks.
            if (EditMode != PageEditMode.BulkAdd && DisplayName.Text.Trim().Length == 0)
            {
                ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[] { Localizer.Translate("Display &Name").StripAccelerator() });
                return false;
            }
            // NameOnly mode leaves the computer name optional.
            if (EditMode != PageEditMode.NameOnly && UriEditor.Text.Trim().Length == 0)
            {
                ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[] { Localizer.Translate("&Computer Name").StripAccelerator() });
                return false;
            }
            // The duplicate-name prompt runs only outside BulkAdd and only for a name that differs
            // from the loaded one, and its answer becomes the result.
            if (EditMode == PageEditMode.BulkAdd || !DisplayName.TextDifferentFromPreviousText)
            {
                return true;
            }
            return RoyalObjectExtensions.ConfirmDuplicateName(this, ObjectToEdit as RoyalBase, DisplayName.Text);
        }

        public override void DisableEditing()
        {
            // The URI and display name are locked before the base page disables the rest.
            UriEditor.Enabled = false;
            DisplayName.Properties.ReadOnly = true;
            base.DisableEditing();
        }

        public override void EnterBulkEditMode()
        {
            // Bulk edit also locks the URI and display name, which have no override entry.
            UriEditor.Enabled = false;
            DisplayName.Properties.ReadOnly = true;
            base.EnterBulkEditMode();
        }

        protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
        {
            base.OnOverrideChanged(eventArgs);
            // A checked override enables its editor and an unchecked one disables it; ids not
            // listed here change nothing on this page.
            switch (eventArgs.Override.Id)
            {
                case "Color":
                    DisplayName.ColorPickerButton.Enabled = eventArgs.Override.Checked;
                    break;
                case "Icon":
                    DisplayName.ImagePickerButton.Enabled = eventArgs.Override.Checked;
                    break;
                case "Description":
                    TextEditDescription.Enabled = eventArgs.Override.Checked;
                    break;
            }
        }

        public static HyperVConnectionPage CreatePage()
        {
            return new HyperVConnectionPage();
        }

        public static string GetPageTypeName()
        {
            return Localizer.Translate("Hyper-V");
        }

        public static Image GetPageIcon()
        {
            return PluginImages.RoyalHyperVConnection_16x16;
        }

        private void TextBox_Enter(object sender, EventArgs e)
        {
            // Wired to the Enter event of all three editors, so tabbing into a field selects its
            // whole text.
            TextEditHelper.SelectAllText((TextEdit)sender);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label texts set here are replaced by the translated ones in
        /// LoadLanguageAndResources.
        /// </summary>
        private void InitializeComponent()
        {
            ThumbnailImage thumbnailImage1 = new ThumbnailImage();
            this.LayoutControlPage = new LayoutControl();
            this.DisplayName = new DisplayNameButtonEdit();
            this.UriEditor = new RoyalObjectUriEditor();
            this.TextEditDescription = new TextEdit();
            this.Root = new LayoutControlGroup();
            this.LayoutControlItemDisplayName = new LayoutControlItem();
            this.LayoutControlItemURI = new LayoutControlItem();
            this.LayoutControlItemDescription = new LayoutControlItem();
            this.EmptySpaceItemBottom = new EmptySpaceItem();
            ((ISupportInitialize)(this.LayoutControlPage)).BeginInit();
            this.LayoutControlPage.SuspendLayout();
            ((ISupportInitialize)(this.DisplayName.Properties)).BeginInit();
            ((ISupportInitialize)(this.UriEditor.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextEditDescription.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemDisplayName)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemURI)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemDescription)).BeginInit();
            ((ISupportInitialize)(this.EmptySpaceItemBottom)).BeginInit();
            base.SuspendLayout();
            this.LayoutControlPage.AllowCustomizationMenu = false;
            this.LayoutControlPage.Controls.Add(this.DisplayName);
            this.LayoutControlPage.Controls.Add(this.UriEditor);
            this.LayoutControlPage.Controls.Add(this.TextEditDescription);
            this.LayoutControlPage.Dock = DockStyle.Fill;
            this.LayoutControlPage.Location = new Point(10, 10);
            this.LayoutControlPage.Name = "LayoutControlPage";
            this.LayoutControlPage.Root = this.Root;
            this.LayoutControlPage.Size = new Size(480, 320);
            this.LayoutControlPage.TabIndex = 0;
            thumbnailImage1.ImageObject = null;
            thumbnailImage1.StreamForImage = null;
            this.DisplayName.ImagePickerCustomImage = thumbnailImage1;
            this.DisplayName.ImagePickerExternalApplicationVisible = false;
            this.DisplayName.ImagePickerFavIconVisible = false;
            this.DisplayName.Location = new Point(104, 6);
            this.DisplayName.Name = "DisplayName";
            this.DisplayName.PreviousText = null;
            this.DisplayName.Size = new Size(364, 20);
            this.DisplayName.StyleController = this.LayoutControlPage;
            this.DisplayName.TabIndex = 0;
            this.DisplayName.Enter += new EventHandler(this.TextBox_Enter);
            this.UriEditor.EditMode = RoyalObjectUriEditor.UriEditMode.Add;
            this.UriEditor.InsertMode = RoyalObjectUriEditor.UriInsertMode.Separate;
            this.UriEditor.Location = new Point(104, 38);
            this.UriEditor.Name = "UriEditor";
            this.UriEditor.Size = new Size(364, 20);
            this.UriEditor.StyleController = this.LayoutControlPage;
            this.UriEditor.TabIndex = 1;
            this.UriEditor.Enter += new EventHandler(this.TextBox_Enter);
            this.TextEditDescription.Location = new Point(104, 70);
            this.TextEditDescription.Name = "TextEditDescription";
            this.TextEditDescription.Size = new Size(364, 20);
            this.TextEditDescription.StyleController = this.LayoutControlPage;
            this.TextEditDescription.TabIndex = 2;
            this.TextEditDescription.Enter += new EventHandler(this.TextBox_Enter);
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.LayoutControlItemDisplayName,
            this.LayoutControlItemURI,
            this.LayoutControlItemDescription,
            this.EmptySpaceItemBottom});
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new Padding(0, 0, 0, 0);
            this.Root.Size = new Size(480, 320);
            this.Root.TextVisible = false;
            this.LayoutControlItemDisplayName.Control = this.DisplayName;
            this.LayoutControlItemDisplayName.Location = new Point(0, 0);
            this.LayoutControlItemDisplayName.Name = "LayoutControlItemDisplayName";
            this.LayoutControlItemDisplayName.Size = new Size(480, 32);
            this.LayoutControlItemDisplayName.Spacing = new Padding(10, 10, 4, 4);
            this.LayoutControlItemDisplayName.Text = "Display &Name:";
            this.LayoutControlItemDisplayName.TextSize = new Size(89, 13);
            this.LayoutControlItemURI.Control = this.UriEditor;
            this.LayoutControlItemURI.Location = new Point(0, 32);
            this.LayoutControlItemURI.Name = "LayoutControlItemURI";
            this.LayoutControlItemURI.Size = new Size(480, 32);
            this.LayoutControlItemURI.Spacing = new Padding(10, 10, 4, 4);
            this.LayoutControlItemURI.Text = "&Computer Name:";
            this.LayoutControlItemURI.TextSize = new Size(89, 13);
            this.LayoutControlItemDescription.Control = this.TextEditDescription;
            this.LayoutControlItemDescription.Location = new Point(0, 64);
            this.LayoutControlItemDescription.Name = "LayoutControlItemDescription";
            this.LayoutControlItemDescription.Size = new Size(480, 32);
            this.LayoutControlItemDescription.Spacing = new Padding(10, 10, 4, 4);
            this.LayoutControlItemDescription.Text = "&Description:";
            this.LayoutControlItemDescription.TextSize = new Size(89, 13);
            this.EmptySpaceItemBottom.AllowHotTrack = false;
            this.EmptySpaceItemBottom.Location = new Point(0, 96);
            this.EmptySpaceItemBottom.Name = "EmptySpaceItemBottom";
            this.EmptySpaceItemBottom.Size = new Size(480, 224);
            this.EmptySpaceItemBottom.TextSize = new Size(0, 0);
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlPage);
            this.Name = "HyperVConnectionPage";
            ((ISupportInitialize)(this.LayoutControlPage)).EndInit();
            this.LayoutControlPage.ResumeLayout(false);
            ((ISupportInitialize)(this.DisplayName.Properties)).EndInit();
            ((ISupportInitialize)(this.UriEditor.Properties)).EndInit();
            ((ISupportInitialize)(this.TextEditDescription.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemDisplayName)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemURI)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemDescription)).EndInit();
            ((ISupportInitialize)(this.EmptySpaceItemBottom)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
