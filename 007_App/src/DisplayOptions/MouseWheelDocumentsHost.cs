/*
 * Documents host that implements IMouseWheelSupport by passing wheel events it is handed straight
 * to the base control's OnMouseWheel.
 */
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.Drawing;

namespace DisplayOptions
{
    internal class MouseWheelDocumentsHost : DocumentsHost, IMouseWheelSupport
    {
        public MouseWheelDocumentsHost(IDocumentsHostOwner owner) : base(owner)
        {
        }

        void IMouseWheelSupport.OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
        }
    }
}
