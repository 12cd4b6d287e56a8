using System;
using App.Import.Settings2;

namespace gallelia.DradaVik.Plugins
{
    /// <summary>
    /// The images of one plugin or custom-image object in the shared image list, registered as
    /// "{ImageIdentifier}_Default", "_Active", "_Inactive" and "_Template".
    /// </summary>
    internal class ImageEntry : IDisposable
    {
        public string ImageIdentifier { get; set; }

        public ThumbnailImage Default { get; set; }

        public ThumbnailImage Active { get; set; }

        public ThumbnailImage Inactive { get; set; }

        public ThumbnailImage Template { get; set; }

        /// <summary>
        /// An image shared by two slots (a custom image is Default and Active) is disposed twice;
        /// disposing an image again does nothing.
        /// </summary>
        public void Dispose()
        {
            foreach (ThumbnailImage image in new[] { Default, Active, Inactive, Template })
            {
                if (image != null)
                {
                    ((IDisposable)image).Dispose();
                }
            }
        }
    }
}
