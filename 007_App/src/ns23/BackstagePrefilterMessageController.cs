/*
 * Message filter for backstage views. It answers false for an Escape key-down while the backstage
 * control itself lacks focus, instead of passing that message to the base filter. Every other
 * message goes to the base filter.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace ns23
{
    internal class BackstagePrefilterMessageController : BackstageViewPrefilterMessageController
    {
        /// <summary>
        /// Win32 key-down message code and the Escape virtual-key code.
        /// </summary>
        private const int WM_KEYDOWN = 0x0100;
        private const int VK_ESCAPE = 0x1B;

        private readonly BackstageViewControl backstageViewControl;

        public BackstagePrefilterMessageController(BackstageViewControl backstageView) : base(backstageView)
        {
            backstageViewControl = backstageView;
        }

        public override bool PreFilterMessage(int Msg, IntPtr HWnd, IntPtr WParam, IntPtr LParam, object owner, Control wnd)
        {
            if (Msg != WM_KEYDOWN)
            {
                return base.PreFilterMessage(Msg, HWnd, WParam, LParam, owner, wnd);
            }
            // An Escape press while focus is elsewhere is never handed to the base filter.
            if (WParam.ToInt32() == VK_ESCAPE && !backstageViewControl.Focused)
            {
                return false;
            }
            return base.PreFilterMessage(Msg, HWnd, WParam, LParam, owner, wnd);
        }
    }
}
