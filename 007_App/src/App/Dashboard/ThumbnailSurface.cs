using System;
using System.Drawing;
using System.Runtime.InteropServices;
using RoyalDocumentLibrary;

namespace App.Dashboard {

    /// <summary>
    /// Contains the instance properties of a thumbnail preview for a given connection or window.
    /// </summary>
    internal class ThumbnailSurface : IDisposable {
        /// <summary>
        /// Initializes a new instance of the <see cref="ThumbnailSurface"/> class.
        /// </summary>
        /// <param name="controlHandle">The control or window handle.</param>
        /// <param name="width">The width of the thumbnail.</param>
        /// <param name="height">The height of the thumbnail.</param>
        /// <param name="thumbnailResolution">The divisor of the actual thumbnail size.</param>
        /// <param name="thumbnailRefreshRate">The thumbnail refresh rate in milliseconds.</param>
        /// <param name="connection">The connection.</param>
        public ThumbnailSurface(IntPtr controlHandle,
                                          int width,
                                          int height,
                                          uint thumbnailResolution,
                                          uint thumbnailRefreshRate,
                                          RoyalConnection connection) {
            // Width and Height are the thumbnail size as given, and ThumbnailResolution is the
            // divisor applied to the actual size.
            this.Handle = controlHandle;
            this.Width = width;
            this.Height = height;
            this.ThumbnailResolution = thumbnailResolution;
            this.RoyalConnection = connection;
            // Milliseconds are turned into DateTime ticks of 100 ns each. For example, 500 ms
            // becomes 5,000,000 ticks. The multiplication is done in uint before being widened, so
            // values above about 429,496 ms overflow.
            this.ThumbnailRefreshTicksRate = thumbnailRefreshRate * 10000;
            // The stamp is backdated by one full refresh interval, so the first refresh check is
            // already due.
            this.TicksStamp = DateTime.UtcNow.Ticks - this.ThumbnailRefreshTicksRate;
        }

        #region Native
        /// <summary>
        /// Deletes the device context.
        /// </summary>
        /// <param name="hDC">The device context handle.</param>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteDC(IntPtr hDC);

        /// <summary>
        /// Deletes the GDI object.
        /// </summary>
        /// <param name="hGDIObj">The GDI object handle.</param>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hGDIObj);

        /// <summary>
        /// Selects the object into the specified device context (DC). The new object replaces the previous object of the same type.
        /// </summary>
        /// <param name="hdc">A handle to the device context.</param>
        /// <param name="hgdiobj">A handle to the object to be selected.</param>
        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        private static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);
        #endregion

        #region Properties
        /// <summary>
        /// Gets the control or window handle.
        /// </summary>
        /// <value>The window handle.</value>
        public IntPtr Handle { get; }

        /// <summary>
        /// Gets the height of the thumbnail.
        /// </summary>
        /// <value>The height.</value>
        public int Height { get; }

        /// <summary>
        /// Gets a value containing the actual object selected before into the DC.
        /// </summary>
        /// <value>The value indicating the previous selected object.</value>
        public IntPtr OldDCObject { get; set; }

        /// <summary>
        /// Gets a value containing the actual object selected before into the thumbnail DC.
        /// </summary>
        /// <value>The value indicating the previous selected object.</value>
        public IntPtr OldDCThumbnailObject { get; set; }


        /// <summary>
        /// Gets the Royal connection.
        /// </summary>
        /// <value>The Royal connection.</value>
        public RoyalConnection RoyalConnection { get; }

        /// <summary>
        /// Gets or sets the shadow bitmap used for reading from the screen the current size of the DC.
        /// </summary>
        /// <value>Bitmap created to be compatible with the main screen device context.</value>
        public IntPtr ShadowBitmap { get; set; } = IntPtr.Zero;
        
        /// <summary>
        /// Gets or sets the device context where the shadow bitmap is selected.
        /// </summary>
        /// <value>A handle to the device context where the specified logical palette or stock pen is to be selected.</value>
        public IntPtr ShadowMemoryDC { get; set; } = IntPtr.Zero;

        /// <summary>
        /// Gets or sets the thumbnail bitmap used for reading from the screen the current size of the DC.
        /// </summary>
        /// <value>Bitmap created to be compatible with the main screen device context.</value>
        public IntPtr ThumbnailBitmap { get; set; } = IntPtr.Zero;



        /// <summary>
        /// Gets or sets the thumbnail device context where the shadow bitmap is selected.
        /// </summary>
        /// <value>A handle to the thumbnail device context where the specified logical palette or stock pen is to be selected.</value>
        public IntPtr ThumbnailMemoryDC { get; set; } = IntPtr.Zero;

        /// <summary>
        /// Gets the thumbnail refresh ticks rate.
        /// </summary>
        /// <value>The thumbnail refresh ticks rate.</value>
        public long ThumbnailRefreshTicksRate { get; }

        /// <summary>
        /// Gets the divisor of the actual width and height.
        /// </summary>
        /// <value>The thumbnail resolution.</value>
        public uint ThumbnailResolution { get; }

        /// <summary>
        /// Gets or sets the ticks when the thumbnail was last refreshed.
        /// </summary>
        /// <value>The ticks stamp.</value>
        public long TicksStamp { get; set; }

        /// <summary>
        /// Gets width of the thumbnail.
        /// </summary>
        /// <value>The width.</value>
        public int Width { get; }

        /// <summary>
        /// Gets the writeable thumbnail bitmap.
        /// </summary>
        /// <value>The writeable thumbnail bitmap.</value>
        public Bitmap WriteableBitmap { get; set; }
        #endregion

        /// <summary>
        /// Deletes the thumbnail handeles.
        /// </summary>
        void IDisposable.Dispose() {
            // The GDI rule is that the original object goes back into the DC before the bitmap is
            // deleted, because a bitmap still selected into a DC cannot be deleted. The DC is
            // deleted last.
            SelectObject(this.ShadowMemoryDC, this.OldDCObject);
            DeleteObject(this.ShadowBitmap);
            DeleteDC(this.ShadowMemoryDC);

            // The thumbnail DC is torn down in the same order. Dispose only calls into GDI and
            // changes no handle, so calling it twice would release the same handles again.
            SelectObject(this.ThumbnailMemoryDC, this.OldDCThumbnailObject);
            DeleteObject(this.ThumbnailBitmap);
            DeleteDC(this.ThumbnailMemoryDC);
        }
    }
}
