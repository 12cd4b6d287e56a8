/*
 * Office 2013-style backstage view info that installs BackstagePrefilterMessageController as its
 * message filter, so key messages for the backstage view pass through that controller's Escape
 * handling.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using ns23;

namespace App.Connections.Model
{
    internal class Office2013BackstageViewInfo2 : Office2013BackstageViewInfo
    {
        public Office2013BackstageViewInfo2(BackstageViewControl control) : base(control)
        {
        }

        protected override IBackstageViewPrefilterMessageController CreatePrefilterMessageController()
        {
            return new BackstagePrefilterMessageController(Control);
        }
    }
}
