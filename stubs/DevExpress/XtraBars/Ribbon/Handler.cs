// Stand-in for DevExpress.XtraBars.Ribbon.Handler (BaseHandler, RibbonHandler): the ribbon passes the mouse
// wheel to its handler; the default one leaves it alone.
using System.Drawing;
using DevExpress.XtraBars.Ribbon.ViewInfo;

namespace DevExpress.XtraBars.Ribbon.Handler
{
	public class BaseHandler
	{
		public virtual bool OnMouseWheel(Point pt, int delta)
		{
			return false;
		}
	}

	public class RibbonHandler : BaseHandler
	{
		public RibbonHandler(RibbonControl ribbon)
		{
			Ribbon = ribbon;
		}

		public RibbonControl Ribbon { get; private set; }

		public RibbonViewInfo ViewInfo
		{
			get { return Ribbon.ViewInfo; }
		}
	}
}
