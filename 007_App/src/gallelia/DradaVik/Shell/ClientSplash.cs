using System.Drawing;
using DevExpress.XtraEditors;

namespace gallelia.DradaVik.Shell
{
    /// <summary>
    /// The "connecting" label a connection client shows until its session is up: the plugin's
    /// large icon above the text.
    /// </summary>
    public class ClientSplash : LabelControl
    {
        public ClientSplash()
        {
            ImageAlignToText = ImageAlignToText.TopCenter;
            AutoSizeMode = LabelAutoSizeMode.None;
            Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Text = Resources.Localizer.Translate("Connecting...");
        }

        public Image Icon
        {
            get { return Image; }
            set { Image = value; }
        }
    }
}
