/*
 * Backstage view control that chooses its view info by style and controls whether showing is
 * animated. Both view-info types install the custom Escape message controller.
 */
using App.Connections.Model;
using App.ServerConfiguration;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;

namespace App.SimpleButtons
{
    internal class AnimatedBackstageViewControl : BackstageViewControl
    {
        private bool shouldAnimate;

        protected override bool ShouldAnimate
        {
            get { return shouldAnimate; }
        }

        public AnimatedBackstageViewControl()
        {
        }

        protected override void ShowBackstage()
        {
            // The opening is animated only for the Office 2013 style and only when the stored
            // options allow animations.
            shouldAnimate = RealStyle == BackstageViewStyle.Office2013 && gallelia.DradaVik.Events.EventHub.Hub.Store.Options.AllowAnimations;
            SuspendLayout();
            OnShowing();
            ResumeLayout(true);
            // Once shown, the flag again depends on the style alone, ignoring the animation
            // option.
            shouldAnimate = RealStyle == BackstageViewStyle.Office2013;
        }

        protected override BackstageViewInfo CreateViewInfo()
        {
            if (ShouldUseOffice2013ControlStyle)
            {
                return new Office2013BackstageViewInfo2(this);
            }
            return new BackstageViewInfo2(this);
        }
    }
}
