namespace App.Extensions
{
    using System;

    /// <summary>
    /// The index can be changed by handlers so the raiser can read their choice back; the list
    /// cannot.
    /// </summary>
    public class IconEventArgs : EventArgs
    {
        private int imageIndex;
        private readonly object imageList;

        public IconEventArgs(object iconCollection, int iconIndex)
        {
            this.imageList = iconCollection;
            this.imageIndex = iconIndex;
        }

        public virtual int ImageIndex
        {
            get
            {
                return this.imageIndex;
            }
            set
            {
                this.imageIndex = value;
            }
        }

        public virtual object ImageList
        {
            get
            {
                return this.imageList;
            }
        }
    }
}
