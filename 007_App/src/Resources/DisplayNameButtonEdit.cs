/*
 * Provides a DevExpress button editor for an object's display name, with two side buttons: one
 * opens a color picker in a beaked flyout and one opens a popup menu for choosing the object's
 * icon. The color value is held in ambientColor and ambientParentColor, and every change goes
 * through the ColorPickerColor and ColorPickerParentColor setters, which redraw the color button's
 * swatch. Icon choices (application icon, favicon, file, reset) write the same image into the
 * image button and ImagePickerCustomImage and set hasCustomImage, which GetImageData checks before
 * serializing. Callers call ResetButtons once to attach the buttons, then SetImage, LoadImage and
 * SetColors to load values. The repository class registers the editor name so the framework can
 * build its properties object, and the gallery classes size a gallery control to its best gallery
 * size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using CytaTro.Utils;
using gallelia.DradaVik;
using gallelia.DradaVik.Core.Controls.RoyalObjectEditors;
using UiHelpers;
using App.Web.Pages;
using App.Dashboard;
using App.ButtonPainting;
using App.Import.Settings2;
using App.Resources;
using Resources;

namespace Resources
{
    [ToolboxItem(true)]
    internal class DisplayNameButtonEdit : ButtonEdit
    {
        /// <summary>
        /// Screen position where the color flyout's beak points, recomputed on every color-button
        /// click.
        /// </summary>
        private Point point;

        /// <summary>
        /// Registers the editor before any instance is built, so the base editor can find the
        /// repository class for this editor's name.
        /// </summary>
        static DisplayNameButtonEdit()
        {
            DisplayNameButtonEditRepository.RegisterEditor();
        }

        public DisplayNameButtonEdit()
        {
            // The translated caption is shown as grey prompt text while the field is empty.
            Properties.NullValuePrompt = "Display &Name".Translate().StripAccelerator();
            SuperTip = ToolTipFactory.CreateToolTip("Display &Name".Translate().StripAccelerator(), "Enter a display name for this object.".Translate() + "\n\n" + "This field will be disabled and cannot be modified in bulk-add or bulk-edit mode (when adding/changing multiple connections at once).".Translate(), ResourceCatalog.StatusInformation_32x32, "This is a required field.".Translate(), "");
            // The flyout starts at the picker's size; its height is recalculated each time it is
            // shown, because the picker's height can change.
            this.flyoutPanel = new FlyoutPanel();
            this.flyoutPanel.OptionsBeakPanel.BeakLocation = BeakPanelBeakLocation.Left;
            this.royalColorPickerControl = new RoyalColorPickerControl { Dock = DockStyle.Fill };
            this.flyoutPanel.Width = this.royalColorPickerControl.Width;
            this.flyoutPanel.Height = this.royalColorPickerControl.Height;
            this.flyoutPanel.Controls.Add(this.royalColorPickerControl);
            this.royalColorPickerControl.ColorDialogRequested += this.royalColorPickerControl_ColorDialogRequested;
            this.royalColorPickerControl.ColorValueChanged += this.royalColorPickerControl_ColorValueChanged;
            this.royalColorPickerControl.HideColorPicker += this.royalColorPickerControl_HideColorPicker;
            this.royalColorPickerControl.InheritSettingChanged += this.royalColorPickerControl_InheritSettingChanged;
            // The color button starts with no image; ResetButtons draws its swatch after attaching
            // it.
            this.editorButtonColor = new EditorButton { Kind = ButtonPredefines.Glyph, EnableImageTransparency = false, Image = null };
            this.editorButtonColor.SuperTip = ToolTipFactory.CreateToolTip("Color".Translate(), "Assign a custom color to the object.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");
            this.editorButtonImage = new EditorButton { Kind = ButtonPredefines.Glyph };
            this.editorButtonImage.SuperTip = ToolTipFactory.CreateToolTip("Icon".Translate(), "A custom icon can be assigned to the object. Click on 'Browse...' to load a custom icon from the file system. Various image formats, such as PNG or BMP, are supported.".Translate(), ResourceCatalog.StatusInformation_32x32, "", "");
            // Holds the user's custom icon, separate from applicationImage, so Reset can tell the
            // two apart.
            this.ImagePickerCustomImage = new ThumbnailImage();
            // The popup menu needs a bar manager; the manager's Form is set lazily on the first
            // image-button click, because the parent is not known yet.
            this.barManager = new BarManager();
            this.popupMenu = new PopupMenu(this.barManager);
            this.popupMenu.MenuCaption = "Icon".Translate();
            this.popupMenu.ShowCaption = true;
            this.barButtonItemUseAppIcon = new BarButtonItem(this.barManager, "&Use Application Icon".Translate());
            this.barButtonItemUseAppIcon.ItemClick += this.barButtonItemUseAppIcon_ItemClick;
            this.popupMenu.AddItem(this.barButtonItemUseAppIcon);
            this.barButtonItemDownloadFavIcon = new BarButtonItem(this.barManager, "&Download Favicon".Translate());
            this.barButtonItemDownloadFavIcon.ItemClick += this.barButtonItemDownloadFavIcon_ItemClick;
            this.popupMenu.AddItem(this.barButtonItemDownloadFavIcon);
            this.barButtonItemReset = new BarButtonItem(this.barManager, "&Reset".Translate());
            this.barButtonItemReset.ItemClick += this.barButtonItemReset_ItemClick;
            this.popupMenu.AddItem(this.barButtonItemReset);
            this.barButtonItemBrowse = new BarButtonItem(this.barManager, "&Browse...".Translate());
            this.barButtonItemBrowse.ItemClick += this.barButtonItemBrowse_ItemClick;
            // BeginGroup draws a separator above Browse, setting it apart from the first three
            // entries.
            this.popupMenu.AddItem(this.barButtonItemBrowse).BeginGroup = true;
            // Both optional menu entries start hidden; the host turns them on only when the object
            // has a path or URL they can use.
            this.ImagePickerFavIconVisible = false;
            this.ImagePickerExternalApplicationVisible = false;
        }

        /// <summary>
        /// Must equal the name registered by the repository, otherwise the base editor cannot
        /// create a DisplayNameButtonEditRepository and Properties would return null.
        /// </summary>
        public override string EditorTypeName
        {
            get { return "DisplayNameButtonEdit"; }
        }

        /// <summary>
        /// Unhooks every handler added in the constructor, then disposes the bar manager, the
        /// application image and the custom thumbnail before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.royalColorPickerControl.ColorDialogRequested -= this.royalColorPickerControl_ColorDialogRequested;
            this.royalColorPickerControl.ColorValueChanged -= this.royalColorPickerControl_ColorValueChanged;
            this.royalColorPickerControl.HideColorPicker -= this.royalColorPickerControl_HideColorPicker;
            this.royalColorPickerControl.InheritSettingChanged -= this.royalColorPickerControl_InheritSettingChanged;
            this.barButtonItemUseAppIcon.ItemClick -= this.barButtonItemUseAppIcon_ItemClick;
            this.barButtonItemDownloadFavIcon.ItemClick -= this.barButtonItemDownloadFavIcon_ItemClick;
            this.barButtonItemReset.ItemClick -= this.barButtonItemReset_ItemClick;
            this.barButtonItemBrowse.ItemClick -= this.barButtonItemBrowse_ItemClick;
            this.barManager.Dispose();
            if (this.applicationImage != null)
                this.applicationImage.Dispose();
            this.applicationImage = null;
            ((IDisposable)this.ImagePickerCustomImage).Dispose();
            this.ImagePickerCustomImage = null;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hides the base Properties with the registered repository type; Content lets the designer
        /// serialize the repository's settings.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new DisplayNameButtonEditRepository Properties
        {
            get { return base.Properties as DisplayNameButtonEditRepository; }
        }

        /// <summary>
        /// Baseline text set by the caller and compared by TextDifferentFromPreviousText to detect
        /// edits.
        /// </summary>
        public string PreviousText { get; set; }

        public bool TextDifferentFromPreviousText
        {
            get { return this.PreviousText != this.Text; }
        }

        /// <summary>
        /// Replaces any buttons on the repository with exactly the color and image buttons, in that
        /// order, then draws the color swatch. The repository creates no default button, so without
        /// this call the editor shows no buttons.
        /// </summary>
        public void ResetButtons()
        {
            this.Properties.Buttons.Clear();
            this.Properties.Buttons.Add(this.editorButtonColor);
            this.Properties.Buttons.Add(this.editorButtonImage);
            this.UpdateColorButtonImage();
        }

        public bool ColorPickerInheritFromParent
        {
            get { return this.royalColorPickerControl.InheritFromParent; }
            set { this.royalColorPickerControl.InheritFromParent = value; }
        }

        public bool ColorPickerInheritFromParentVisible
        {
            get { return this.royalColorPickerControl.InheritFromParentVisible; }
            set { this.royalColorPickerControl.InheritFromParentVisible = value; }
        }

        /// <summary>
        /// The setter stores the color, pushes it into the picker and redraws the swatch. It also
        /// runs when the picker reports a change.
        /// </summary>
        [DefaultValue(typeof(Color), "Color.Black")]
        public Color ColorPickerColor
        {
            get { return this.ambientColor; }
            set
            {
                this.ambientColor = value;
                this.royalColorPickerControl.ColorValue = value;
                this.UpdateColorButtonImage();
            }
        }

        /// <summary>
        /// Also used to display checkbox values for the inheritFromParent checkbox.
        /// </summary>
        
        public Color ColorPickerParentColor
        {    
            get { return this.ambientParentColor; }
            set
            {
                this.ambientParentColor = value;
                this.royalColorPickerControl.UpdateInheritItemImage(value);
                this.UpdateColorButtonImage();
            }
        }
        
        /// <summary>
        /// Exposes the color button so the host can change it, for example enable or hide it.
        /// </summary>
        public EditorButton ColorPickerButton
        {
            get { return this.editorButtonColor; }
        }

        /// <summary>
        /// Currently chosen color. Black is the default and also what GetColorHex reports as empty.
        /// </summary>
        private Color ambientColor = Color.Black;
        /// <summary>
        /// Color shown while inheriting from the parent.
        /// </summary>
        private Color ambientParentColor = Color.Black;
        private readonly EditorButton editorButtonColor;
        private readonly FlyoutPanel flyoutPanel;
        private readonly RoyalColorPickerControl royalColorPickerControl;

        private readonly BarManager barManager;
        private readonly BarButtonItem barButtonItemUseAppIcon;
        private readonly BarButtonItem barButtonItemDownloadFavIcon;
        private readonly BarButtonItem barButtonItemReset;
        private readonly BarButtonItem barButtonItemBrowse;
        private readonly PopupMenu popupMenu;

        private readonly EditorButton editorButtonImage;

        public ThumbnailImage ImagePickerCustomImage { get; set; }
        private Image applicationImage;

        /// <summary>
        /// Becomes true after a successful Use Application Icon, Download Favicon or Browse, and
        /// after any LoadImage call on non-blank text. Reset sets it back to false.
        /// </summary>
        public bool ImagePickerHasCustomImage { get { return this.hasCustomImage; } }

        /// <summary>
        /// The getter is true only for BarItemVisibility.Always; the setter maps true to Always and
        /// false to Never.
        /// </summary>
        public bool ImagePickerExternalApplicationVisible
        {
            get { return this.barButtonItemUseAppIcon.Visibility == BarItemVisibility.Always; }
            set { this.barButtonItemUseAppIcon.Visibility = value == true ? BarItemVisibility.Always : BarItemVisibility.Never; }
        }

        public bool ImagePickerFavIconVisible
        {
            get { return this.barButtonItemDownloadFavIcon.Visibility == BarItemVisibility.Always; }
            set { this.barButtonItemDownloadFavIcon.Visibility = value == true ? BarItemVisibility.Always : BarItemVisibility.Never; }
        }

        private bool hasCustomImage;

        /// <summary>
        /// File path or URL used by the Use Application Icon and Download Favicon entries.
        /// Environment variables in it are expanded before use.
        /// </summary>
        public string ImagePickerPath { get; set; }

        public EditorButton ImagePickerButton
        {
            get { return this.editorButtonImage; }
        }

        public Image ImagePickerValue { get; set; }

        /// <summary>
        /// For the color button, the flyout's beak points at the bottom centre of the button. For
        /// example, bounds at Left 100, Width 20, Top 2, Height 18 give client point (110, 20),
        /// which is then converted to screen coordinates. For the image button, the menu opens at
        /// the button's top-right corner. The base handler runs for every button afterwards.
        /// </summary>
        protected override void OnClickButton(EditorButtonObjectInfoArgs e)
        {
            if (e.Button == this.editorButtonColor)
            {
                this.point = this.PointToScreen(new Point(e.Bounds.Left + e.Bounds.Width / 2, e.Bounds.Top + e.Bounds.Height));
                this.flyoutPanel.OwnerControl = this.FindForm();
                // The picker's content height can differ between openings, so the flyout is sized
                // just before it is shown.
                this.flyoutPanel.Height = this.royalColorPickerControl.CalculateTotalHeight();
                this.flyoutPanel.ShowBeakForm(this.point, false, this.FindForm());
            }
            else if (e.Button == this.editorButtonImage)
            {
                var p = this.PointToScreen(new Point(e.Bounds.Left + e.Bounds.Width, e.Bounds.Top));
                // The first click binds the bar manager to the parent control; later clicks reuse
                // that binding.
                if (this.barManager.Form == null)
                    this.barManager.Form = this.Parent;
                this.popupMenu.ShowPopup(this.barManager, p);
            }

            base.OnClickButton(e);
        }

        /// <summary>
        /// Closes the flyout before opening the full color dialog, so both do not stay open at
        /// once.
        /// </summary>
        void royalColorPickerControl_ColorDialogRequested(object sender, EventArgs e)
        {
            this.flyoutPanel.HideBeakForm();
            this.royalColorPickerControl.ShowMoreColorsDialog(this.FindForm());
        }

        /// <summary>
        /// Routes the picker's value through the setter so ambientColor and the swatch stay in step
        /// with the picker.
        /// </summary>
        void royalColorPickerControl_ColorValueChanged(object sender, EventArgs e)
        {
            this.ColorPickerColor = this.royalColorPickerControl.ColorValue;
        }

        void royalColorPickerControl_HideColorPicker(object sender, EventArgs e)
        {
            this.flyoutPanel.HideBeakForm();
        }
        
        /// <summary>
        /// Toggling inheritance changes the picker's height, so both the panel and its open popup
        /// form are resized to the new height plus 20 pixels. Nothing happens while the flyout is
        /// closed.
        /// </summary>
        void royalColorPickerControl_InheritSettingChanged(object sender, EventArgs e)
        {
            if (this.flyoutPanel.IsPopupOpen)
            {
                this.flyoutPanel.Size = new Size(this.flyoutPanel.Size.Width, this.royalColorPickerControl.CalculateTotalHeight() + 20);
                this.flyoutPanel.FlyoutPanelState.Form.Height = this.royalColorPickerControl.CalculateTotalHeight() + 20;
                this.UpdateColorButtonImage();
            }
        }

        /// <summary>
        /// Blank or whitespace-only text leaves the current image unchanged. If the text cannot be
        /// turned into an image, the error is logged and the application image is used instead.
        /// Either way the result goes to the button and thumbnail, and hasCustomImage is set to
        /// true.
        /// </summary>
        public void LoadImage(string imageText)
        {
            if (imageText.Trim().Length == 0)
                return;

            Image img = this.applicationImage;
            try
            {
                img = ImageHelper.CreateImageFromString(imageText).ImageObject;
            }
            catch (Exception ex)
            {
                gallelia.DradaVik.Events.EventHub.Hub.WriteLogEntry(null, RoyalDocumentLibrary.RoyalLogEntry.Severities.Error, "Application", ex.Message, "", ex);
            }
            this.editorButtonImage.Image = img;
            this.ImagePickerCustomImage.ImageObject = img;
            this.hasCustomImage = true;
        }

        /// <summary>
        /// Replaces the application icon used as the reset fallback and disposes the previous one.
        /// It changes the button image but not ImagePickerCustomImage or hasCustomImage.
        /// </summary>
        public void SetImage(Image image)
        {
            if (this.applicationImage != null)
                this.applicationImage.Dispose();
            var img = image;
            this.editorButtonImage.Image = img;
            this.applicationImage = img;
        }

        /// <summary>
        /// Returns the button's current image as a Base64 PNG, but only when a custom image is set.
        /// It returns an empty string when no custom image is set or when conversion fails (the
        /// failure is logged).
        /// </summary>
        public string GetImageData()
        {
            if (this.hasCustomImage)
            {
                try
                {
                    return ImageHelper.ToBase64Png(this.editorButtonImage.Image);
                }
                catch (Exception ex)
                {
                    gallelia.DradaVik.Events.EventHub.Hub.WriteLogEntry(null, RoyalDocumentLibrary.RoyalLogEntry.Severities.Error, "Application", ex.Message, "", ex);
                    return String.Empty;
                }
                
            }
            return String.Empty;
        }

        /// <summary>
        /// Order matters: the color and parent color are set first, then the inherit flag. Each
        /// color setter redraws the swatch using the inherit flag as it stands at that moment.
        /// </summary>
        public void SetColors(string color, string parentColor, bool inheritFromParent)
        {
            this.ColorPickerColor = color.ToColor();
            this.ColorPickerParentColor = parentColor.ToColor();
            this.ColorPickerInheritFromParent = inheritFromParent;
        }

        /// <summary>
        /// A color whose HTML form is "#000000" is returned as an empty string, so the default
        /// black is stored as no color. Any other color is returned in HTML form.
        /// </summary>
        public string GetColorHex()
        {
            return (this.ambientColor.ToHtmlColor() == "#000000" ? string.Empty : this.ambientColor.ToHtmlColor());
        }

        /// <summary>
        /// Runs the Use Application Icon entry in code, with the same error dialog and logging as a
        /// menu click.
        /// </summary>
        public void PerformUseAppIconClick()
        {
            this.barButtonItemUseAppIcon.PerformClick();
        }

        /// <summary>
        /// When inheriting, the swatch shows the parent color, otherwise the own color. For
        /// example, with own color red, parent blue and inherit set, the button shows blue.
        /// </summary>
        private void UpdateColorButtonImage()
        {
            var color = this.ColorPickerInheritFromParent ? this.ambientParentColor : this.ambientColor;
            this.editorButtonColor.Image = ImageHelper.CreateColorIcon(color, Color.Empty);
        }

        /// <summary>
        /// Expands environment variables in ImagePickerPath, fails with a translated message if the
        /// file does not exist, then uses the shell icon for that file, converted to a 16x16
        /// bitmap. Any exception is shown in an error box and logged, and the current icon is kept.
        /// </summary>
        private void barButtonItemUseAppIcon_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var file = Environment.ExpandEnvironmentVariables(this.ImagePickerPath);
                if (!File.Exists(file))
                    throw new FileNotFoundException(String.Format("The file '{0}' was not found.".Translate(), file));

                var img = this.editorButtonImage.Image;
                img = new Icon(NativeWindowMethods.GetAssociatedIcon(file), new Size(16, 16)).ToBitmap();
                this.ImagePickerCustomImage.ImageObject = img;
                this.editorButtonImage.Image = this.ImagePickerCustomImage.ImageObject;
                this.hasCustomImage = true;
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowMessageWithIcon(ex.Message, "Error".Translate(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                gallelia.DradaVik.Events.EventHub.Hub.WriteLogEntry(null, RoyalDocumentLibrary.RoyalLogEntry.Severities.Error, "Application", ex.Message, "", ex);
            }
        }

        /// <summary>
        /// Builds the favicon URL from the host of ImagePickerPath, using the URI's port. Port 80
        /// gives plain http and port 443 gives https, both without a port in the URL. Any other
        /// port, such as 8080, gives plain http with that port. A URI without an explicit port
        /// reports its scheme's default port, so an https address goes to https.
        /// </summary>
        private void barButtonItemDownloadFavIcon_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var img = this.editorButtonImage.Image;
                var hp = new Uri(this.ImagePickerPath);
                WebRequest iconWebRequest = null;
                if (hp.Port == 80)
                    iconWebRequest = WebRequest.Create("http://{0}/favicon.ico".FormatWith(hp.Host));
                else if (hp.Port == 443)
                    iconWebRequest = WebRequest.Create("https://{0}/favicon.ico".FormatWith(hp.Host));
                else
                    iconWebRequest = WebRequest.Create("http://{0}:{1}/favicon.ico".FormatWith(hp.Host, hp.Port));

                WebResponse iconWebResponse = iconWebRequest.GetResponse();
                var iconStream = iconWebResponse.GetResponseStream();
                // The response stream is kept in StreamForImage rather than closed, because an
                // image loaded from a stream needs that stream to stay open for its lifetime. The
                // previous stream is disposed before it is replaced.
                img = Image.FromStream(iconStream);
                if (img.Width != 16 && img.Height != 16)
                    img = ImageHelper.Resize(img, 16, 16);
                if (this.ImagePickerCustomImage.StreamForImage != null)
                    this.ImagePickerCustomImage.StreamForImage.Dispose();
                this.ImagePickerCustomImage.StreamForImage = iconStream;
                this.ImagePickerCustomImage.ImageObject = img;
                this.editorButtonImage.Image = this.ImagePickerCustomImage.ImageObject;
                this.hasCustomImage = true;
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowMessageWithIcon(ex.Message, "Error".Translate(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                gallelia.DradaVik.Events.EventHub.Hub.WriteLogEntry(null, RoyalDocumentLibrary.RoyalLogEntry.Severities.Error, "Application", ex.Message, "", ex);
            }
        }

        /// <summary>
        /// Disposes the custom image unless it is the shared application image, which is still used
        /// as the fallback. Then it restores the application image and clears hasCustomImage, so
        /// GetImageData returns an empty string afterwards.
        /// </summary>
        private void barButtonItemReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.ImagePickerCustomImage.ImageObject != null && this.ImagePickerCustomImage.ImageObject != this.applicationImage)
                this.ImagePickerCustomImage.ImageObject.Dispose();
            var img = this.applicationImage;
            this.editorButtonImage.Image = img;
            this.ImagePickerCustomImage.ImageObject = img;
            this.hasCustomImage = false;
        }

        /// <summary>
        /// The form is captured before the dialog opens, because the dialog's owner is the main
        /// window and focus must be returned to the editor's form afterwards. If the dialog is
        /// cancelled, nothing else changes.
        /// </summary>
        private void barButtonItemBrowse_ItemClick(object sender, ItemClickEventArgs e)
        {
            var of = new OpenFileDialog
                {
                    Title = "&Browse...".Translate().StripAccelerator(),
                    Filter = String.Format("{0} (*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*", "Image Files".Translate())
                };
            var callingForm = this.FindForm();
            if ( of.ShowDialog(MainWindow.CurrentForm) == DialogResult.OK)
            {
                try
                {
                    var img = this.editorButtonImage.Image;
                    if (this.ImagePickerCustomImage.StreamForImage != null)
                        this.ImagePickerCustomImage.StreamForImage.Dispose();
                    // The file is read fully into memory, so the stream kept for the image does
                    // not lock the file on disk.
                    this.ImagePickerCustomImage.StreamForImage = new MemoryStream(File.ReadAllBytes(of.FileName));
                    img = Image.FromStream(this.ImagePickerCustomImage.StreamForImage);
                    if (img.Width != 16 && img.Height != 16)
                        img = ImageHelper.Resize(img, 16, 16);
                    this.ImagePickerCustomImage.ImageObject = img;
                    this.editorButtonImage.Image = this.ImagePickerCustomImage.ImageObject;
                    this.hasCustomImage = true;
                }
                catch (Exception ex)
                {
                    MessageBoxHelper.ShowMessageWithIcon(ex.Message, "Error".Translate(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    gallelia.DradaVik.Events.EventHub.Hub.WriteLogEntry(null, RoyalDocumentLibrary.RoyalLogEntry.Severities.Error, "Application", ex.Message, "", ex);
                }
            }
            // Disposed on both the OK and the cancel path. The editor's form is then reactivated
            // if there is one.
            of.Dispose();

            if (callingForm != null)
                callingForm.Activate();
        }
    }
}

namespace App.Resources
{
    /// <summary>
    /// Repository (properties object) paired with DisplayNameButtonEdit. Its static constructor
    /// registers the editor so lookups by name can create both classes.
    /// </summary>
    internal class DisplayNameButtonEditRepository : RepositoryItemButtonEdit
    {
        /// <summary>
        /// Shared by EditorTypeName and RegisterEditor; both must use the same string for the
        /// editor and repository to be paired.
        /// </summary>
        internal const string RegisteredEditorName = "DisplayNameButtonEdit";

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static DisplayNameButtonEditRepository()
        {
            RegisterEditor();
        }

        public DisplayNameButtonEditRepository()
        {
        }

        public override string EditorTypeName
        {
            get { return RegisteredEditorName; }
        }

        /// <summary>
        /// Adds an entry pairing the editor name with the editor class, this repository class, the
        /// standard button-edit view info and painter. DisplayNameButtonEdit's static constructor
        /// calls this as well.
        /// </summary>
        public static void RegisterEditor()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(RegisteredEditorName, typeof(global::Resources.DisplayNameButtonEdit), typeof(DisplayNameButtonEditRepository), typeof(ButtonEditViewInfo), new ButtonEditPainter(), true));
        }

        /// <summary>
        /// Left empty so the repository creates no default button; the editor's own color and image
        /// buttons are added by ResetButtons instead.
        /// </summary>
        public override void CreateDefaultButton()
        {
        }
    }
}

namespace Actions
{
    /// <summary>
    /// Gallery control that uses a custom view info so the control's best size comes from its
    /// gallery.
    /// </summary>
    internal class ImageSelectorGalleryControl : GalleryControl
    {
        protected override BaseStyleControlViewInfo CreateViewInfo()
        {
            return new ImageSelectorGalleryControlViewInfo(this);
        }

        /// <summary>
        /// Makes the protected sizeable-changed notification callable from outside, so the owner
        /// can ask the layout to recalculate the size after changing the gallery's content.
        /// </summary>
        public void NotifySizeableChanged()
        {
            this.RaiseSizeableChanged();
        }
    }
}

namespace App.Import.Settings2
{
    internal class ImageSelectorGalleryControlViewInfo : GalleryControlViewInfo
    {
        public ImageSelectorGalleryControlViewInfo(BaseStyleControl owner) : base(owner)
        {
        }

        /// <summary>
        /// Returns the size the gallery itself needs, without the control-level calculation.
        /// </summary>
        public override Size CalcBestSize(Graphics g)
        {
            return base.CalcGalleryBestSize();
        }
    }
}
