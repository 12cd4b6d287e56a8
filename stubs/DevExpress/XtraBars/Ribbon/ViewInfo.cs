// Stand-in for DevExpress.XtraBars.Ribbon.ViewInfo: view infos are plain objects with no-op virtuals; hit
// testing tells the quick access toolbar, the page tabs and the page area apart on the stand-in ribbon.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
	public enum RibbonHitTest
	{
		None, Item, PageHeader, PageGroup, PageGroupCaption, Toolbar, ApplicationButton, CaptionButtonArea,
		ToolbarItemLinkLeft, ToolbarItemLinkRight, PageHeaderItemLink, FormCaption
	}

	public class RibbonViewInfo
	{
		private RibbonCaptionViewInfo caption;
		private RibbonPageHeaderViewInfo header;

		public RibbonViewInfo(RibbonControl ribbon)
		{
			Ribbon = ribbon;
		}

		public RibbonControl Ribbon { get; private set; }

		public Form Form
		{
			get { return Ribbon.FindForm(); }
		}

		public RibbonCaptionViewInfo Caption
		{
			get { return caption ?? (caption = CreateCaptionInfo()); }
		}

		public RibbonPageHeaderViewInfo Header
		{
			get { return header ?? (header = CreateHeaderInfo()); }
		}

		protected virtual RibbonCaptionViewInfo CreateCaptionInfo()
		{
			return new RibbonCaptionViewInfo(this);
		}

		protected virtual RibbonPageHeaderViewInfo CreateHeaderInfo()
		{
			return new RibbonPageHeaderViewInfo(this);
		}

		public RibbonHitInfo CalcHitInfo(int x, int y)
		{
			return CalcHitInfo(new Point(x, y));
		}

		public RibbonHitInfo CalcHitInfo(Point pt)
		{
			var info = new RibbonHitInfo { HitPoint = pt };
			var header = Ribbon.Header;
			var tabs = Ribbon.Tabs;
			if (header.Bounds.Contains(pt))
			{
				var local = new Point(pt.X - header.Left, pt.Y - header.Top);
				var item = header.GetItemAt(local);
				info.HitTest = RibbonHitTest.Toolbar;
				info.InToolbar = true;
				if (item != null)
				{
					foreach (BarItemLink link in Ribbon.Toolbar.ItemLinks)
					{
						if (link.ShownView == item)
						{
							info.Item = link;
							info.HitTest = local.X < item.Bounds.Left + item.Width / 2 ? RibbonHitTest.ToolbarItemLinkLeft : RibbonHitTest.ToolbarItemLinkRight;
						}
					}
				}
				return info;
			}
			if (tabs.Bounds.Contains(pt))
			{
				var local = new Point(pt.X - tabs.Left, pt.Y - tabs.Top);
				for (int i = 0; i < tabs.TabCount; i++)
				{
					if (tabs.GetTabRect(i).Contains(local))
					{
						info.HitTest = RibbonHitTest.PageHeader;
						info.InPage = true;
						info.Page = tabs.TabPages[i].Tag as RibbonPage;
						return info;
					}
				}
				// A point on the page area gives PageGroup with the PageGroup property left null
				// and no item link, whereas the DevExpress ribbon names the group and the item
				// link under the point.
				info.HitTest = RibbonHitTest.PageGroup;
				info.InPageGroup = true;
			}
			return info;
		}
	}

	public class RibbonCaptionViewInfo
	{
		public RibbonCaptionViewInfo(RibbonViewInfo viewInfo)
		{
			ViewInfo = viewInfo;
		}

		public RibbonViewInfo ViewInfo { get; private set; }

		protected virtual string GetTextPart1()
		{
			return string.Empty;
		}
	}

	public class RibbonPageHeaderViewInfo
	{
		public RibbonPageHeaderViewInfo(RibbonViewInfo viewInfo)
		{
			ViewInfo = viewInfo;
		}

		public RibbonViewInfo ViewInfo { get; private set; }

		public RibbonControl Ribbon
		{
			get { return ViewInfo.Ribbon; }
		}

		protected virtual bool IsGlassHeader
		{
			get { return false; }
		}
	}

	public class RibbonHitInfo
	{
		public Point HitPoint { get; internal set; }
		public RibbonHitTest HitTest { get; internal set; }
		public bool InPage { get; internal set; }
		public bool InPageGroup { get; internal set; }
		public bool InToolbar { get; internal set; }
		public BarItemLink Item { get; internal set; }
		public RibbonPage Page { get; internal set; }
		public RibbonPageGroup PageGroup { get; internal set; }
	}

	public class BackstageViewInfo
	{
		public BackstageViewInfo(BackstageViewControl control)
		{
			Control = control;
		}

		public BackstageViewControl Control { get; private set; }

		protected virtual IBackstageViewPrefilterMessageController CreatePrefilterMessageController()
		{
			return new BackstageViewPrefilterMessageController(Control);
		}

		internal IBackstageViewPrefilterMessageController GetPrefilterMessageController()
		{
			return CreatePrefilterMessageController();
		}
	}

	public class Office2013BackstageViewInfo : BackstageViewInfo
	{
		public Office2013BackstageViewInfo(BackstageViewControl control) : base(control)
		{
		}
	}
}
