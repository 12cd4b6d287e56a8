/*
 * A ribbon mouse-wheel handler that steps the selected page through the visible pages. It acts
 * when the wheel turns over the caption button area, a page, a page group, or the left or right
 * toolbar item links. It returns false and leaves the wheel unhandled when there are no visible
 * pages or the pointer is elsewhere.
 */
namespace ns5
{
	using System.Collections;
	using System.Drawing;
	using DevExpress.XtraBars;
	using DevExpress.XtraBars.Ribbon;
	using DevExpress.XtraBars.Ribbon.Handler;
	using DevExpress.XtraBars.Ribbon.ViewInfo;

	internal class RibbonWheelHandler : RibbonHandler
    {
        public RibbonWheelHandler(RibbonControl ribbon)
            : base(ribbon)
        {
        }

        public override bool OnMouseWheel(Point pt, int delta)
        {
			ArrayList visiblePages = 
				Ribbon.TotalPageCategory.GetVisiblePages();
            if (visiblePages.Count == 0)
            {
                return false;
            }
            // The point is converted from screen to ribbon client coordinates before hit testing.
            pt = Ribbon.PointToClient(pt);
			RibbonHitInfo info = 
				ViewInfo.CalcHitInfo(pt.X, pt.Y);
            if ((info.HitTest != RibbonHitTest.CaptionButtonArea) && 
				!info.InPage && 
				!info.InPageGroup && 
				((info.HitTest != RibbonHitTest.ToolbarItemLinkLeft) && (info.HitTest != RibbonHitTest.ToolbarItemLinkRight)))
            {
                return false;
            }
            if (Ribbon.SelectedPage == null)
            {
                // With no page selected, wheel up starts at the first page and wheel down at the
                // last, and the step below is still applied.
                if (delta > 0)
                {
                    Ribbon.SelectedPage = visiblePages[0] as RibbonPage;
                }
                else
                {
                    Ribbon.SelectedPage = visiblePages[visiblePages.Count - 1] as RibbonPage;
                }
            }
            var index = visiblePages.IndexOf(Ribbon.SelectedPage);
            // One notch is 120, and wheel up moves toward the first page. Example: from index 2, a
            // delta of 240 gives 0; from the last page, a delta of -120 is clamped back to the
            // last.
            index -= delta / 120;
            if (index < 0)
            {
                index = 0;
            }
            else if (index >= visiblePages.Count)
            {
                index = visiblePages.Count - 1;
            }
            Ribbon.SelectedPage = visiblePages[index] as RibbonPage;
            return true;
        }
    }
}
