/*
 * Provides a SimpleButton whose view info draws through the custom skin button painter and carries
 * an image-to-text gap, 3 pixels by default, that is read when a painter is created.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;

namespace App.SimpleButtons
{
    [ToolboxItem(true)]
    public class ImageTextSimpleButton : SimpleButton
    {
        public ImageTextSimpleButton()
        {
        }

        protected override BaseStyleControlViewInfo CreateViewInfo()
        {
            return new DisplayOptions.ImageTextButtonViewInfo(this);
        }


        public int ImageToTextDistance
        {
            get
            {
                return imageToTextDistance;
            }
            set
            {
                imageToTextDistance = value;
            }
        }


        private int imageToTextDistance = 3;
    }
}
