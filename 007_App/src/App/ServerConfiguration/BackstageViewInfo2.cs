/*
 * Standard-style backstage view info that installs BackstagePrefilterMessageController.
 * AnimatedBackstageViewControl uses it when the Office 2013 control style is not in use.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using ns23;

namespace App.ServerConfiguration
{
    internal class BackstageViewInfo2 : BackstageViewInfo
    {
        public BackstageViewInfo2(BackstageViewControl control) : base(control)
        {
        }

        protected override IBackstageViewPrefilterMessageController CreatePrefilterMessageController()
        {
            return new BackstagePrefilterMessageController(Control);
        }
    }
}
