/*
 * Shows a folder's name, color, icon and description and writes them back to a RoyalFolder.
 * SetPageFromObject fills the name button edit and the description box, ValidatePage checks the
 * name, and UpdateObjectFromPage copies the values back onto the folder. DisableEditing and
 * EnterBulkEditMode make the name read-only, and ValidatePage then lets it pass unchecked. In bulk
 * edit, the three overrides registered in the constructor switch the color picker, the icon picker
 * and the description box on or off through OnOverrideChanged.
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
using App.Web.Pages;
using Resources;
using RoyalDocumentLibrary;
using CytaTro.Utils;
using UiHelpers;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace gallelia.DradaVik.Shell.Common
{
    /// <summary>
    /// Main property page of a folder: display name with color and icon, and description.
    /// </summary>
    internal class FolderPropertyPage : PropertyPageBase
    {
        private IContainer components = null;
        private LayoutControl LayoutControlPage;
        /// <summary>
        /// Carries the name text, the color and icon pickers, and PreviousText, the name as it was
        /// loaded.
        /// </summary>
        private DisplayNameButtonEdit TextBoxFolderName;
        private TextEdit TextBoxDescription;
        private LayoutControlGroup Root;
        private LayoutControlItem LayoutControlItemName;
        private LayoutControlItem LayoutControlItemDescription;
        private EmptySpaceItem EmptySpaceItem4;

        public FolderPropertyPage()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the name control exists only from then on.
            TextBoxFolderName.ResetButtons();
            // The Color override covers both Color and ColorFromParent. Ids must match the strings
            // tested in OnOverrideChanged.
            this.AddOverride("Color", Localizer.Translate("Color"), "Color,ColorFromParent", false);
            this.AddOverride("Icon", Localizer.Translate("Icon"), "CustomImage", false);
            this.AddOverride("Description", Localizer.Translate("&Description").StripAccelerator(), "Description", false);
        }

        public override void LoadLanguageAndResources()
        {
            base.LoadLanguageAndResources();
            LayoutControlItemName.Text = Localizer.Translate("Display &Name").AppendColon();
            LayoutControlItemDescription.Text = Localizer.Translate("&Description").AppendColon();
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            RoyalFolder royalFolder = dataObject as RoyalFolder;
            if (royalFolder == null)
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalFolder\" object.".FormatWith(new object[] { dataObject.GetType().Name }));
            }
            // PreviousText lets ValidatePage skip the duplicate-name check for an unchanged name.
            TextBoxFolderName.PreviousText = royalFolder.Name;
            TextBoxFolderName.Text = royalFolder.Name;
            // The picker gets the folder's own color, its parent's display color and the inherit
            // flag together.
            TextBoxFolderName.SetColors(royalFolder.Color, RoyalObjectExtensions.GetDisplayColor(royalFolder.GetParent()), royalFolder.ColorFromParent);
            // The stock closed-folder image is set before LoadImage receives the folder's
            // CustomImage.
            TextBoxFolderName.SetImage(ResourceCatalog.FolderClosed_16x16);
            TextBoxFolderName.LoadImage(royalFolder.CustomImage);
            TextBoxDescription.Text = royalFolder.Description;
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);
            RoyalFolder royalFolder = dataObject as RoyalFolder;
            if (royalFolder == null)
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalFolder\" object.".FormatWith(new object[] { dataObject.GetType().Name }));
            }
            // In bulk edit the name belongs to each folder and stays as it is.
            if (EditMode != App.PortForwarding.PageEditMode.Imported)
            {
                royalFolder.Name = TextBoxFolderName.Text;
            }
            // Both color fields are written on every save, whatever the edit mode.
            royalFolder.ColorFromParent = TextBoxFolderName.ColorPickerInheritFromParent;
            royalFolder.Color = TextBoxFolderName.GetColorHex();
            royalFolder.CustomImage = TextBoxFolderName.GetImageData();
            royalFolder.Description = TextBoxDescription.Text;
        }

        /// <summary>
        /// Checks run in order: a read-only name passes, a blank name fails, an unchanged name
        /// passes, and only then is a duplicate looked for. For example, "   " trims to length 0
        /// and fails with the required-field message.
        /// </summary>
        public override bool ValidatePage()
        {
            ErrorMessage = string.Empty;
            // The name is read-only after DisableEditing or EnterBulkEditMode, so it is not
            // validated then.
            if (TextBoxFolderName.Properties.ReadOnly)
            {
                return true;
            }
            if (TextBoxFolderName.Text.Trim().Length == 0)
            {
                ErrorMessage = Localizer.Format("'{0}' is a required field.", new object[] { Localizer.Translate("Display &Name").StripAccelerator() });
                return false;
            }
            // A name equal to the loaded one skips the duplicate prompt, so reopening an existing
            // folder never trips over its own name.
            if (!TextBoxFolderName.TextDifferentFromPreviousText)
            {
                return true;
            }
            // The page and the edited object go to ConfirmDuplicateName, and its answer becomes
            // the page's result.
            return RoyalObjectExtensions.ConfirmDuplicateName(this, ObjectToEdit as RoyalBase, TextBoxFolderName.Text);
        }

        public override void DisableEditing()
        {
            TextBoxFolderName.Properties.ReadOnly = true;
            base.DisableEditing();
        }

        public override void EnterBulkEditMode()
        {
            // Locks the name before the base class sets up bulk edit.
            TextBoxFolderName.Properties.ReadOnly = true;
            base.EnterBulkEditMode();
        }

        protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
        {
            base.OnOverrideChanged(eventArgs);
            // The cases must match the ids given to AddOverride in the constructor; any other id
            // changes nothing here.
            switch (eventArgs.Override.Id)
            {
                case "Color":
                    TextBoxFolderName.ColorPickerButton.Enabled = eventArgs.Override.Checked;
                    break;
                case "Icon":
                    TextBoxFolderName.ImagePickerButton.Enabled = eventArgs.Override.Checked;
                    break;
                case "Description":
                    TextBoxDescription.Enabled = eventArgs.Override.Checked;
                    break;
            }
        }

        public static FolderPropertyPage CreatePage()
        {
            return new FolderPropertyPage();
        }

        public static string GetTypeName()
        {
            return Localizer.Translate("Folder");
        }

        /// <summary>
        /// This is the same image SetImage uses as the default in the name box.
        /// </summary>
        public static Image GetIcon()
        {
            return ResourceCatalog.FolderClosed_16x16;
        }

        /// <summary>
        /// Wired to the Enter event of both text boxes, so focusing either one selects its whole
        /// text.
        /// </summary>
        private void TextBox_Enter(object sender, EventArgs e)
        {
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
        /// Stacks the name row at y 0 and the description row at y 32, then fills y 64 to 320 with
        /// empty space. The name box starts with an empty ThumbnailImage as its custom image.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ThumbnailImage thumbnailImage1 = new ThumbnailImage();
            this.LayoutControlPage = new LayoutControl();
            this.TextBoxFolderName = new DisplayNameButtonEdit();
            this.TextBoxDescription = new TextEdit();
            this.Root = new LayoutControlGroup();
            this.LayoutControlItemName = new LayoutControlItem();
            this.LayoutControlItemDescription = new LayoutControlItem();
            this.EmptySpaceItem4 = new EmptySpaceItem();
            ((ISupportInitialize)(this.LayoutControlPage)).BeginInit();
            this.LayoutControlPage.SuspendLayout();
            ((ISupportInitialize)(this.TextBoxFolderName.Properties)).BeginInit();
            ((ISupportInitialize)(this.TextBoxDescription.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemName)).BeginInit();
            ((ISupportInitialize)(this.LayoutControlItemDescription)).BeginInit();
            ((ISupportInitialize)(this.EmptySpaceItem4)).BeginInit();
            base.SuspendLayout();
            this.LayoutControlPage.AllowCustomizationMenu = false;
            this.LayoutControlPage.Controls.Add(this.TextBoxFolderName);
            this.LayoutControlPage.Controls.Add(this.TextBoxDescription);
            this.LayoutControlPage.Dock = DockStyle.Fill;
            this.LayoutControlPage.Location = new Point(10, 10);
            this.LayoutControlPage.Name = "LayoutControlPage";
            this.LayoutControlPage.Root = this.Root;
            this.LayoutControlPage.Size = new Size(480, 320);
            this.LayoutControlPage.TabIndex = 0;
            thumbnailImage1.ImageObject = null;
            thumbnailImage1.StreamForImage = null;
            this.TextBoxFolderName.ImagePickerCustomImage = thumbnailImage1;
            this.TextBoxFolderName.ImagePickerExternalApplicationVisible = false;
            this.TextBoxFolderName.ImagePickerFavIconVisible = false;
            this.TextBoxFolderName.Location = new Point(94, 6);
            this.TextBoxFolderName.Name = "TextBoxFolderName";
            this.TextBoxFolderName.PreviousText = null;
            this.TextBoxFolderName.Size = new Size(374, 20);
            this.TextBoxFolderName.StyleController = this.LayoutControlPage;
            this.TextBoxFolderName.TabIndex = 0;
            this.TextBoxFolderName.Enter += new EventHandler(this.TextBox_Enter);
            this.TextBoxDescription.Location = new Point(94, 38);
            this.TextBoxDescription.Name = "TextBoxDescription";
            this.TextBoxDescription.Size = new Size(374, 20);
            this.TextBoxDescription.StyleController = this.LayoutControlPage;
            this.TextBoxDescription.TabIndex = 1;
            this.TextBoxDescription.Enter += new EventHandler(this.TextBox_Enter);
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.LayoutControlItemName,
            this.LayoutControlItemDescription,
            this.EmptySpaceItem4});
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new Padding(0, 0, 0, 0);
            this.Root.Size = new Size(480, 320);
            this.Root.TextVisible = false;
            this.LayoutControlItemName.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemName.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.LayoutControlItemName.Control = this.TextBoxFolderName;
            this.LayoutControlItemName.Location = new Point(0, 0);
            this.LayoutControlItemName.Name = "LayoutControlItemName";
            this.LayoutControlItemName.Size = new Size(480, 32);
            this.LayoutControlItemName.Spacing = new Padding(10, 10, 4, 4);
            this.LayoutControlItemName.Text = "Display &Name:";
            this.LayoutControlItemName.TextSize = new Size(79, 13);
            this.LayoutControlItemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayoutControlItemDescription.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.LayoutControlItemDescription.Control = this.TextBoxDescription;
            this.LayoutControlItemDescription.Location = new Point(0, 32);
            this.LayoutControlItemDescription.Name = "LayoutControlItemDescription";
            this.LayoutControlItemDescription.Size = new Size(480, 32);
            this.LayoutControlItemDescription.Spacing = new Padding(10, 10, 4, 4);
            this.LayoutControlItemDescription.Text = "&Description:";
            this.LayoutControlItemDescription.TextSize = new Size(79, 13);
            this.EmptySpaceItem4.AllowHotTrack = false;
            this.EmptySpaceItem4.Location = new Point(0, 64);
            this.EmptySpaceItem4.Name = "EmptySpaceItem4";
            this.EmptySpaceItem4.Size = new Size(480, 256);
            this.EmptySpaceItem4.TextSize = new Size(0, 0);
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControlPage);
            this.Name = "FolderPropertyPage";
            ((ISupportInitialize)(this.LayoutControlPage)).EndInit();
            this.LayoutControlPage.ResumeLayout(false);
            ((ISupportInitialize)(this.TextBoxFolderName.Properties)).EndInit();
            ((ISupportInitialize)(this.TextBoxDescription.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemName)).EndInit();
            ((ISupportInitialize)(this.LayoutControlItemDescription)).EndInit();
            ((ISupportInitialize)(this.EmptySpaceItem4)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
