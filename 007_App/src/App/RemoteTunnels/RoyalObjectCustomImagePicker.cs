/*
 * Provides a 24x24 icon button that picks a custom image for an object. Clicking the button opens
 * a popup menu: reset to the default, choose a preset glyph, use the icon associated with Path,
 * download a favicon from Path's host, or browse for an image file. Each pick puts the image into
 * CustomImage and onto the button and sets hasCustomImage, while reset restores the image passed
 * to SetImage. Images read from a stream keep that stream in CustomImage, because GDI+ needs the
 * stream open for as long as the image lives. The host calls SetImage or LoadImageFromSource to
 * seed the control and GetImageAsString to read the result.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraBars;
using CytaTro.Utils;
using gallelia.DradaVik.Events;
using RoyalDocumentLibrary;
using Resources;

namespace App.RemoteTunnels
{
    using System.Diagnostics.CodeAnalysis;

    using App.ButtonPainting;
    using App.Dashboard;
    using App.Import.Settings2;
    using App.Web.Pages;

    using DevExpress.XtraEditors;

    using Resources;

    using UiHelpers;

    partial class RoyalObjectCustomImagePicker : XtraUserControl
    {
        /// <summary>
        /// Default image set through SetImage; reset shows it again, and SetImage and Dispose
        /// release it.
        /// </summary>
        private Image originalImage;
        /// <summary>
        /// Set to true by every pick path and LoadImageFromSource, and back to false by reset;
        /// GetImageAsString returns an empty string while it is false.
        /// </summary>
        private bool hasCustomImage;
        /// <summary>
        /// Holds the current image and, for browsed or downloaded images, the stream it was decoded
        /// from.
        /// </summary>
        private ThumbnailImage customImage;
        /// <summary>
        /// Read as a file path by the application-icon item and parsed as a URL by the favicon
        /// item.
        /// </summary>
        private string path;

        /// <summary>
        /// Gets a value indicating whether the "Use Application Icon" function is visible.
        /// </summary>
        /// <value><see langword="true"/> if "Use Application Icon" function is enabled; otherwise, <see langword="false"/>.</value>
        public bool AppButtonVisible
        {
            get
            {
                // The designer sets this item to Never, so the host has to opt in through this
                // property.
                return this.BarButtonItemUseAppIcon.Visibility == BarItemVisibility.Always;
            }

            set
            {
                this.BarButtonItemUseAppIcon.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the "Use Favicon" function is visible.
        /// </summary>
        /// <value><see langword="true"/> if "Use Favicon" function is enabled; otherwise, <see langword="false"/>.</value>
        public bool FavIconButtonVisible
        {
            get
            {
                // Also hidden by the designer until the host sets this to true.
                return this.BarButtonItemDownloadFavIcon.Visibility == BarItemVisibility.Always;
            }

            set
            {
                this.BarButtonItemDownloadFavIcon.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Gets the image.
        /// </summary>
        public Image Image
        {
            get
            {
                // Returns null once Dispose has cleared CustomImage.
                return this.CustomImage != null ? this.CustomImage.ImageObject : null;
            }

            set
            {
                this.CustomImage.ImageObject = value;
            }
        }

        public ThumbnailImage CustomImage
        {
            get
            {
                return this.customImage;
            }

            set
            {
                this.customImage = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has custom Icon.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has custom Icon; otherwise, <c>false</c>.
        /// </value>
        public bool HasCustomImage
        {
            get
            {
                return this.hasCustomImage;
            }
        }

        /// <summary>
        /// Gets or sets the path of the object.
        /// </summary>
        /// <value>The path of the object.</value>
        public string Path
        {
            get
            {
                return this.path;
            }

            set
            {
                this.path = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RoyalObjectCustomImagePicker"/> class.
        /// </summary>
        public RoyalObjectCustomImagePicker()
        {
            this.InitializeComponent();
            this.SetCaptions();

            // Created after InitializeComponent because every menu handler writes to CustomImage
            // without a null check.
            this.CustomImage = new ThumbnailImage();
        }

        private void SetCaptions()
        {
            this.BarButtonItemBrowse.Caption = Localizer.Translate("&Browse...");
            this.BarButtonItemDownloadFavIcon.Caption = Localizer.Translate("&Download Favicon");
            this.BarButtonItemUseAppIcon.Caption = Localizer.Translate("&Use Application Icon");
            this.BarButtonItemReset.Caption = Localizer.Translate("&Reset");

            // Replaces the tooltip built by the designer with a localized one that uses the 32x32
            // information glyph.
            this.SimpleButtonIcon.SuperTip = ToolTipFactory.CreateToolTip(
                Localizer.Translate("Icon"),
                Localizer.Translate("A custom icon can be assigned to the object. Click on 'Browse...' to load a custom icon from the file system. Various image formats, such as PNG or BMP, are supported."),
                ResourceCatalog.StatusInformation_32x32,
                string.Empty,
                string.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches the preset-item handlers before the images and the bar manager are
            // released.
            this.RemoveImageItems();

            if (this.CustomImage != null)
            {
                ((IDisposable)this.CustomImage).Dispose();
            }

            this.CustomImage = null;

            if (this.originalImage != null)
            {
                this.originalImage.Dispose();
            }

            this.originalImage = null;

            // The bar manager and popup menu belong to components, so they are released only on an
            // explicit dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        public void AddImageItem(Image image, string identifier)
        {
            // The identifier becomes the item's caption, and the item is registered with
            // barManager1 so it can appear inside BarLinkContainerImages.
            var item = new BarButtonItem(this.barManager1, identifier)
                           {
                               Glyph = image
                           };

            item.ItemClick += this.ImageItemClick;

            this.BarLinkContainerImages.AddItem(item);
        }

        /// <summary>
        /// Rests the image button list.
        /// </summary>
        public void RemoveImageItems()
        {
            foreach (BarItemLink itemLink in this.BarLinkContainerImages.ItemLinks)
            {
                // Unhooks each handler before the links are cleared, so removed items no longer
                // hold a reference to this control.
                itemLink.Item.ItemClick -= this.ImageItemClick;
            }

            this.BarLinkContainerImages.ClearLinks();
        }

        private bool IsPresetImage(Image image)
        {
            foreach (BarItemLink itemLink in this.BarLinkContainerImages.ItemLinks)
            {
                // Compares by reference, so only the exact Image object passed to AddImageItem
                // counts as a preset.
                if (itemLink.Item.Glyph == image)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Converts the image to String.
        /// </summary>
        /// <returns></returns>
        public string GetImageAsString()
        {
            if (this.HasCustomImage)
            {
                try
                {
                    // Encodes what the button currently shows rather than CustomImage, and the two
                    // are kept in step by every pick path.
                    string base64ImageString = ImageHelper.ToBase64Png(SimpleButtonIcon.Image);

                    return base64ImageString;
                }
                catch (Exception ex)
                {
                    // On failure the error is logged and the method falls through to return an
                    // empty string.
                    EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Application", "Couldn't convert image: {0}".FormatWith(ex.Message), string.Empty, ex);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Sets the image.
        /// </summary>
        /// <param name="theImage">The the image.</param>
        public void SetImage(Image theImage)
        {
            if (this.originalImage != null)
            {
                this.originalImage.Dispose();
            }

            var simpleButtonIconImage = theImage;

            this.SimpleButtonIcon.Image = simpleButtonIconImage;
            this.originalImage = simpleButtonIconImage;
        }

        /// <summary>
        /// Sets icon from string.
        /// </summary>
        /// <param name="text">The text.</param>
        public void LoadImageFromSource(string text)
        {
            // Blank or whitespace-only text leaves the button, CustomImage and the flag unchanged.
            if (text.Trim().Length == 0)
            {
                return;
            }

            // If decoding fails, img stays the original image, so the button goes back to the
            // default.
            Image img = originalImage;
            try
            {
                img = ImageHelper.CreateImageFromString(text).ImageObject;
            }

            catch (Exception ex)
            {
                EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Application", "Couldn't read image: {0}".FormatWith(ex.Message), string.Empty, ex);
            }

            this.SimpleButtonIcon.Image = img;
            this.CustomImage.ImageObject = img;
            this.hasCustomImage = true;
        }

        private void BarButtonItemReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The original image is skipped here because it is still needed for later resets. Preset
            // glyphs are skipped because their menu items still show them. Any other custom image is
            // disposed because it is replaced right after.
            if (this.CustomImage.ImageObject != null && this.CustomImage.ImageObject != this.originalImage && !this.IsPresetImage(this.CustomImage.ImageObject))
            {
                this.CustomImage.ImageObject.Dispose();
            }

            // Shows the image last passed to SetImage, which may be null if SetImage was never
            // called.
            this.SimpleButtonIcon.Image = this.originalImage;
            this.CustomImage.ImageObject = this.originalImage;
            this.hasCustomImage = false;
        }

        private void BarButtonItemUseAppIcon_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Asks for the 16x16 size of the icon associated with Path and converts it to a
                // bitmap for the button.
                Bitmap icon =
                    new System.Drawing.Icon(NativeWindowMethods.GetAssociatedIcon(this.Path), new Size(16, 16)).ToBitmap();
                
                this.CustomImage.ImageObject = icon;
                this.SimpleButtonIcon.Image = this.CustomImage.ImageObject;
                this.hasCustomImage = true;
            }
            catch (Exception ex)
            {
                // On any failure the user sees the message and it is logged; the current image and
                // the flag are left unchanged.
                MessageBoxHelper.ShowMessageWithIcon(ex.Message, Localizer.Translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Application", ex.Message, string.Empty, ex);
            }
        }

        private void BarButtonItemDownloadFavIcon_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Image img = this.SimpleButtonIcon.Image;

                // Kept so that it can be released only after the new image and its stream have
                // replaced it.
                var previousStream = this.CustomImage.StreamForImage;

                var url = new Uri(this.Path);

                WebRequest webRequest = null;

                if (url.Port == 80)
                {
                    webRequest = WebRequest.Create("http://{0}/favicon.ico".FormatWith(url.Host));
                }
                else if (url.Port == 443)
                {
                    webRequest = WebRequest.Create("https://{0}/favicon.ico".FormatWith(url.Host));
                }
                else
                {
                    webRequest = WebRequest.Create("http://{0}:{1}/favicon.ico".FormatWith(url.Host, url.Port));
                }

                WebResponse webResponse = webRequest.GetResponse();
                var newStream = webResponse.GetResponseStream();

                // The image decodes lazily from this stream, so the stream has to stay open and is
                // stored in CustomImage below.
                img = Image.FromStream(newStream);

                if (img.Width != 16 && img.Height != 16)
                {
                    img = ImageHelper.Resize(img, 16, 16);
                }

                this.CustomImage.StreamForImage = newStream;
                this.CustomImage.ImageObject = img;
                this.SimpleButtonIcon.Image = this.CustomImage.ImageObject;
                this.hasCustomImage = true;

                // Released last, so an exception at any earlier step leaves the previous image and
                // its stream untouched.
                if (previousStream != null)
                {
                    previousStream.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.ShowMessageWithIcon(ex.Message, Localizer.Translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Application", ex.Message, string.Empty, ex);
            }
        }

        private void ImageItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows the preset glyph by reference, and IsPresetImage relies on this so reset won't
            // dispose it.
            SimpleButtonIcon.Image = e.Item.Glyph;
            CustomImage.ImageObject = e.Item.Glyph;
            hasCustomImage = true;
        }
        
        [SuppressMessage("Microsoft.Security", "CA2000:Dispose objects before losing scope", Justification = "Reviewed. Suppression is OK here.")]
        private void BarButtonItemBrowse_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var dlg = new OpenFileDialog())
            {
                dlg.Title = Localizer.Translate("&Browse...").StripAccelerator();
                // The first filter pair lists BMP, JPG, GIF and PNG under a localized label, and
                // the second allows any file.
                dlg.Filter = string.Format("{0} (*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|All files (*.*)|*.*", Localizer.Translate("Image Files"));
                
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        Image img = this.SimpleButtonIcon.Image;

                        // Same stream rule as the favicon download: the old stream is released
                        // only after a new image has taken its place.
                        var previousStream = this.CustomImage.StreamForImage;

                        // File.ReadAllBytes closes the file before decoding begins, so the chosen
                        // file is not kept locked while the in-memory stream backs the image.
                        var newStream = new MemoryStream(File.ReadAllBytes(dlg.FileName));

                        img = Image.FromStream(newStream);

                        if (img.Width != 16 && img.Height != 16)
                        {
                            img = ImageHelper.Resize(img, 16, 16);
                        }

                        this.CustomImage.StreamForImage = newStream;
                        this.CustomImage.ImageObject = img;
                        this.SimpleButtonIcon.Image = this.CustomImage.ImageObject;
                        this.hasCustomImage = true;

                        if (previousStream != null)
                        {
                            previousStream.Dispose();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBoxHelper.ShowMessageWithIcon(ex.Message, Localizer.Translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Application", ex.Message, string.Empty, ex);
                    }
                }
            }
        }

        private void SimpleButtonIcon_Click(object sender, EventArgs e)
        {
            // The button fills the 24x24 control, so Left and Top are 0 and Height is 24, and the
            // menu opens at client point (0, 24), just below the button's lower-left corner.
            this.PopupMenuImage.ShowPopup(this.SimpleButtonIcon.PointToScreen(new Point(this.SimpleButtonIcon.Left, this.SimpleButtonIcon.Top + this.SimpleButtonIcon.Height)));
        }
    }
}
