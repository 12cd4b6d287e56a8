/*
 * Connects ImageTextSimpleButton to SkinButtonPainter: the view info reads the owning button's gap
 * and copies it into each painter it creates, so a later change on the button reaches drawing only
 * through a newly created painter.
 */
using App.ButtonPainting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DisplayOptions
{
    internal class ImageTextButtonViewInfo : SimpleButtonViewInfo
    {
        public ImageTextButtonViewInfo(SimpleButton owner)
            : base(owner)
        {
        }

        public int ImageToTextDistance
        {
            get
            {
                // The owner must be an ImageTextSimpleButton, or the as cast yields null.
                return (this.Owner as App.SimpleButtons.ImageTextSimpleButton).ImageToTextDistance;
            }
        }

        protected override EditorButtonPainter CreatePainter()
        {
            return new SkinButtonPainter(this.LookAndFeel) { ImageToTextDistance = ImageToTextDistance };
        }
    }
}
