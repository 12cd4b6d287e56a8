/*
 * Loads an icon-sized image from base64 text or from a caller's stream and, if either side is over
 * 16 pixels, swaps it for the result of ImageHelper.Resize with 16 by 16. The source stream is
 * kept alongside the image because GDI+ images made by Image.FromStream need their stream open for
 * as long as they are used. Disposing through IDisposable releases both.
 */
using System;
using System.IO;
using System.Drawing;
using UiHelpers;

namespace App.Import.Settings2
{
    public class ThumbnailImage : IDisposable
    {
        private Stream _stream;

        private Image _image;

        public Stream StreamForImage
        {
            get
            {
                return this._stream;
            }
            set
            {
                this._stream = value;
            }
        }

        public Image ImageObject
        {
            get
            {
                return this._image;
            }
            set
            {
                this._image = value;
            }
        }

        public ThumbnailImage()
        {
        }

        public ThumbnailImage(string imageString)
        {
            // Text that is not valid base64 throws FormatException here, before any stream or
            // image exists.
            this.StreamForImage = new MemoryStream(Convert.FromBase64String(imageString));
            this.ImageObject = Image.FromStream(this.StreamForImage);
            // Either side over the limit triggers the resize; for example, 32 by 16 is resized,
            // while 16 by 16 is kept as is.
            if (this.ImageObject.Height > 16 || this.ImageObject.Width > 16)
            {
                this.ImageObject = ImageHelper.Resize(this.ImageObject, 16, 16);
            }
        }

        /// <summary>
        /// The object takes over this stream: disposing the thumbnail also disposes the caller's
        /// stream.
        /// </summary>
        public ThumbnailImage(Stream memoryStreamForImage)
        {
            this.StreamForImage = memoryStreamForImage;
            this.ImageObject = Image.FromStream(memoryStreamForImage);
            if (this.ImageObject.Height > 16 || this.ImageObject.Width > 16)
            {
                this.ImageObject = ImageHelper.Resize(this.ImageObject, 16, 16);
            }
        }

        /// <summary>
        /// Explicit implementation, so it runs only through an IDisposable reference or a using
        /// block.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (this.ImageObject != null)
            {
                this.ImageObject.Dispose();
            }
            if (this.StreamForImage != null)
            {
                this.StreamForImage.Dispose();
            }
        }
    }
}
