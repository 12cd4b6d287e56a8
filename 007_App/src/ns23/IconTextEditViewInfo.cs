namespace ns23
{
    using ns6;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;
    using System.Drawing;

    /// <summary>
    /// This view info reserves a 16x16 icon slot with a 3-pixel margin to the left of the text box.
    /// </summary>
    internal class IconTextEditViewInfo : TextEditViewInfo
    {
        private const int IconMargin = 3;
        private Rectangle iconRect;

        public IconTextEditViewInfo(RepositoryItem item) : base(item)
        {
            this.iconRect = System.Drawing.Rectangle.Empty;
        }

        protected override void Assign(BaseControlViewInfo info)
        {
            base.Assign(info);
            IconTextEditViewInfo source = info as IconTextEditViewInfo;
            if (source != null)
            {
                // Only iconRect is copied beyond what the base copies.
                this.iconRect = source.iconRect;
            }
        }

        public override Size CalcBestFit(Graphics g)
        {
            Size size = base.CalcBestFit(g);
            // 6 covers a 3-pixel margin on each side of the icon, so the width grows by 22.
            size.Width += 6 + this.GetIconSize().Width;
            return size;
        }

        protected override int CalcMinHeightCore(Graphics g)
        {
            int minHeight = 0;
            if (this.ImageList != null)
            {
                minHeight = this.GetIconSize().Height;
                if (this.AllowDrawFocusRect)
                {
                    // The focus rectangle adds 6, so the minimum height becomes 22 instead of 16.
                    minHeight += 6;
                }
            }
            int baseHeight = base.CalcMinHeightCore(g);
            if (minHeight <= baseHeight)
            {
                return baseHeight;
            }
            return minHeight;
        }

        protected internal virtual bool IsPointInIcon(Point point)
        {
            // The comparisons are strict, so points on the icon's edges do not count as inside.
            return ((((point.X > this.IconRect.Left) && (point.X < this.IconRect.Right)) && (point.Y > this.IconRect.Top)) && (point.Y < this.IconRect.Bottom));
        }

        protected override void CalcContentRect(Rectangle bounds)
        {
            base.CalcContentRect(bounds);
            // The icon rect depends on ContentRect, so it has to run after the base calculation.
            this.iconRect = this.CalcIconRect(this.ContentRect);
        }

        protected override Rectangle CalcMaskBoxRect(Rectangle content, ref Rectangle contextImageBounds)
        {
            Rectangle rectangle = base.CalcMaskBoxRect(content, ref contextImageBounds);
            // The width shrinks by icon width plus 3 (19), while the offset is 22, so the right
            // edge moves 3 pixels to the right.
            rectangle.Width = (rectangle.Width - this.GetIconSize().Width) - 3;
            rectangle.Offset(3 + this.GetIconSize().Width + 3, 0);
            return rectangle;
        }

        public override void Offset(int x, int y)
        {
            base.Offset(x, y);
            // An empty rect is left alone so it stays Empty.
            if (!this.iconRect.IsEmpty)
            {
                this.iconRect.Offset(x, y);
            }
        }

        protected virtual Rectangle CalcIconRect(Rectangle content)
        {
            Rectangle fMaskBoxRect = this.fMaskBoxRect;
            fMaskBoxRect.Size = this.GetIconSize();
            // X is fixed at 3 no matter where content starts; Y centers the icon, for example Top
            // 2 and Height 20 gives 2 + 10 - 8 = 4.
            fMaskBoxRect.Location = new Point(3, (content.Top + (content.Height / 2)) - (fMaskBoxRect.Height / 2));
            return fMaskBoxRect;
        }

        protected Size GetIconSize()
        {
            // The icon size is fixed at 16x16.
            return new Size(0x10, 0x10);
        }

        public object ImageList
        {
            get { return this.Item.ImageList; }
        }

        public int ImageIndex
        {
            get { return this.Item.ImageIndex; }
        }

        public virtual CredentialNameRepositoryItem Item
        {
            get
            {
                return (base.Item as CredentialNameRepositoryItem);
            }
        }

        protected internal virtual Rectangle IconRect
        {
            get
            {
                return this.iconRect;
            }
            set
            {
                this.iconRect = value;
            }
        }
    }
}
